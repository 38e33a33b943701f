/*
 * Holds the settings that the frontend server wizard gathers and that the install pipeline runs
 * with. These are the listed and chosen servers, the web server and updater endpoints, the
 * certificate and the service account.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using Monitor.Installer.Framework.General;
using Monitor.Installer.Framework.Network;
using Monitor.Installer.WiX.Common;

namespace Monitor.Installer.WiX.Installer.FrontendServer;

public class FrontendServerInstallationContext : InstallationContext, IFrontendServerInstallationContext
{
    [DataMember] public ServerInformation[] Servers { get; set; }

    [DataMember] public string ServerAddress { get; set; }

    [DataMember] public ServerInformation SelectedServer { get; set; }

    [DataMember] public bool UseAutomaticDiscovery { get; set; }

    public int WebServerPort { get; set; }

    public bool UseHttpsForWebServer { get; set; }

    public bool UseHttpsForUpdater { get; set; }

    /// <summary>
    /// The context holder fills this in with the started discovery service when it creates the
    /// context.
    /// </summary>
    public IServerAutoDiscoveryService AutoDiscoveryService { get; internal set; }

    public SSLCertificate Certificate { get; set; }

    public int UpdaterPort { get; set; }

    public string UpdaterAddress { get; set; }

    public string ServiceUserName { get; set; }

    public string ServicePassword { get; set; }

    /// <summary>
    /// Falls back to 0 when no server is selected.
    /// </summary>
    public override long EnvironmentId => SelectedServer?.EnvironmentId ?? 0;

    /// <summary>
    /// Starts with HTTPS on port 443 for the web server and port 8007 for the updater. The settings
    /// page switches the web port to 80 when HTTPS is turned off.
    /// </summary>
    public FrontendServerInstallationContext()
    {
        UseHttpsForWebServer = true;
        WebServerPort = 443;
        UpdaterPort = 8007;
    }

    /// <summary>
    /// Suggests the vendor and product subfolders under the platform's Program Files folder.
    /// </summary>
    protected override string GetSuggestedDefaultInstallationFolder()
    {
        var platformFolder = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);

        return Path.Combine(
            platformFolder, "Example Vendor", "Example Frontend Server");
    }
}
