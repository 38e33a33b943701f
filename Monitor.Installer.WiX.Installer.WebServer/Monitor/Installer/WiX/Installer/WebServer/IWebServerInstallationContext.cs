/*
 * State shared by the web server install steps through Context, including the selected server,
 * ports, HTTPS choices, service account and certificate.
 */
using Monitor.Installer.Framework.General;
using Monitor.Installer.Framework.Network;
using Monitor.Installer.Framework.v2.Infrastructure;
using Monitor.Installer.WiX.Common;

namespace Monitor.Installer.WiX.Installer.WebServer;

public interface IWebServerInstallationContext : IInstallationContext
{
    IServerAutoDiscoveryService AutoDiscoveryService { get; }
    
    /// <summary>
    /// Null means no certificate, and BindHttpsCertificateStep then does nothing even when HTTPS is
    /// on.
    /// </summary>
    SSLCertificate? Certificate { get; set; }
    ServerInformation SelectedServer { get; set; }
    ServerInformation[] Servers { get; set; }
    int UpdaterPort { get; set; }
    bool UseAutomaticDiscovery { get; set; }
    bool UseHttpsForWebServer { get; set; }
    bool UseHttpsForUpdater { get; set; }
    string UpdaterAddress { get; set; }
    string WebServerPassword { get; set; }
    int WebServerPort { get; set; }
    /// <summary>
    /// Used both as the service account and as the user granted the URL reservation.
    /// </summary>
    string WebServerUserName { get; set; }
}
