/*
 * Extends the base installation context with the frontend-server choices that the install steps
 * read. The selected server's address and environment configure the package manager, and the
 * service account credentials are used when the service is installed.
 */
using Monitor.Installer.Framework.General;
using Monitor.Installer.Framework.Network;
using Monitor.Installer.Framework.v2.Infrastructure;
using Monitor.Installer.WiX.Common;

namespace Monitor.Installer.WiX.Installer.FrontendServer;

public interface IFrontendServerInstallationContext : IInstallationContext
{
    IServerAutoDiscoveryService AutoDiscoveryService { get; }
    SSLCertificate Certificate { get; set; }
    /// <summary>
    /// The settings factory and the sync step read this without a null check, so it must be set
    /// before the install pipeline runs.
    /// </summary>
    ServerInformation SelectedServer { get; set; }
    ServerInformation[] Servers { get; set; }
    int UpdaterPort { get; set; }
    bool UseAutomaticDiscovery { get; set; }
    int WebServerPort { get; set; }
    bool UseHttpsForWebServer { get; set; }
    bool UseHttpsForUpdater { get; set; }
    string UpdaterAddress { get; set; }
    string ServiceUserName { get; set; }
    string ServicePassword { get; set; }
}
