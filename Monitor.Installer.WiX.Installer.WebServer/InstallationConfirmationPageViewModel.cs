/*
 * Lists the web server choices for a last check. Each property reads the context when it is read,
 * and Back goes to the certificate page or the settings page depending on the protocol.
 */
using Monitor.Installer.Framework.General;
using Monitor.Installer.WiX.Common.ViewModels;

namespace Monitor.Installer.WiX.Installer.WebServer;

public class InstallationConfirmationPageViewModel : InstallationPageViewModelBase<WebServerInstallationContext>
{
    public InstallationConfirmationPageViewModel(WebServerInstallationContext context) : base(context)
    {
    }

    /// <summary>
    /// Back goes to the certificate page only when HTTPS is on, as the settings page skipped it
    /// otherwise.
    /// </summary>
    public override int? PreviousIndex => Context.UseHttpsForWebServer
        ? PageIndex.AddWebServerCertificatePage
        : PageIndex.WebServerSettingsPage;

    /// <summary>
    /// Reading this throws if the context has no selected server.
    /// </summary>
    public string SelectedServer => Context.SelectedServer.Address;
    public string SelectedLicense => Context.LicensePath;
    public string SelectedInstallationFolder => Context.InstallationFolder;
    public string Protocol => Context.UseHttpsForWebServer ? "https" : "http";
    public int WebServerPort => Context.WebServerPort;
    public string WebServerUserName => Context.WebServerUserName;
    /// <summary>
    /// Null when HTTPS is off, so a certificate left over from an earlier HTTPS choice is not
    /// shown.
    /// </summary>
    public SSLCertificate SelectedCertificate => Context.UseHttpsForWebServer ? Context.Certificate : null;
}
