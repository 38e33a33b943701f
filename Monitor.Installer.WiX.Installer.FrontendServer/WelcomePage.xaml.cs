/*
 * Code-behind for the welcome page, which binds it to a welcome view model over the shared
 * installation context.
 */
using Monitor.Installer.WiX.Common;

namespace Monitor.Installer.WiX.Installer.FrontendServer;

[InstallationPage(PageIndex.WelcomePage)]
public partial class WelcomePage : FrontendServerPageBase
{
	public WelcomePage()
	{
		InitializeComponent();
        this.DataContext = new WelcomePageViewModel(this.InstallationContext);
	}
}
