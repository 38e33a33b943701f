/*
 * Welcome page view model; it only passes the context to the base class.
 */
using Monitor.Installer.WiX.Common.ViewModels;

namespace Monitor.Installer.WiX.Installer.BIServer
{
    public class WelcomePageViewModel : InstallationPageViewModelBase<BIServerInstallationContext>
    {
        public WelcomePageViewModel(BIServerInstallationContext context) : base(context) { }
    }
}
