/*
 * Welcome page view model; it adds nothing beyond the base, which holds the frontend server
 * context.
 */
using Monitor.Installer.WiX.Common.ViewModels;

namespace Monitor.Installer.WiX.Installer.FrontendServer;

public class WelcomePageViewModel : InstallationPageViewModelBase<FrontendServerInstallationContext>
{
    public WelcomePageViewModel(FrontendServerInstallationContext context) : base(context)
    {
    }
}
