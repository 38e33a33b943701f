/*
 * Summarises the frontend settings before installing. Every property reads the shared context when
 * it is read, and Back returns to the certificate page or the settings page depending on the
 * chosen protocol.
 */
using Monitor.Installer.Framework.General;
using Monitor.Installer.WiX.Common.ViewModels;

namespace Monitor.Installer.WiX.Installer.FrontendServer;

public class InstallationConfirmationPageViewModel : InstallationPageViewModelBase<FrontendServerInstallationContext>
{
    public InstallationConfirmationPageViewModel(FrontendServerInstallationContext context) : base(context)
    {
    }

    /// <summary>
    /// Back goes to the certificate page only when HTTPS is on, as the settings page skipped it
    /// otherwise.
    /// </summary>
    public override int? PreviousIndex => Context.UseHttpsForWebServer
        ? PageIndex.AddFrontendServerCertificatePage
        : PageIndex.FrontendServerSettingsPage;

    /// <summary>
    /// Needs a selected server in the context; with none, reading this throws.
    /// </summary>
    public string SelectedServer => Context.SelectedServer.Address;
    public string SelectedLicense => Context.LicensePath;
    public string SelectedInstallationFolder => Context.InstallationFolder;
    public string Protocol => Context.UseHttpsForWebServer ? "https" : "http";
    public int WebServerPort => Context.WebServerPort;
    public string ServiceUserName => Context.ServiceUserName;
    /// <summary>
    /// Shows nothing when HTTPS is off, even if a certificate was chosen on an earlier pass with
    /// HTTPS on.
    /// </summary>
    public SSLCertificate SelectedCertificate => Context.UseHttpsForWebServer ? Context.Certificate : null;
}
