/*
 * View model for the welcome page; it adds nothing beyond the base view model.
 */
using Monitor.Installer.WiX.Common.ViewModels;

namespace Monitor.Installer.WiX.Installer.WebServer;

public class WelcomePageViewModel : InstallationPageViewModelBase<WebServerInstallationContext>
{
    public WelcomePageViewModel(WebServerInstallationContext context) : base(context)
    {
    }
}
