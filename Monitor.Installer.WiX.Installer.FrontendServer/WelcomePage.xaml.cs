using Monitor.Installer.WiX.Common;

namespace Monitor.Installer.WiX.Installer.FrontendServer;

[InstallationPage(0)]
public partial class WelcomePage : FrontendServerPageBase
{
	public WelcomePage()
	{
		InitializeComponent();
        this.DataContext = new WelcomePageViewModel(this.InstallationContext);
	}
}
