using Monitor.Installer.WiX.Common;

namespace Monitor.Installer.WiX.Installer.FrontendServer;

[InstallationPage(2)]
public partial class ServerSelectionPage : FrontendServerPageBase
{
	public ServerSelectionPage()
	{
		InitializeComponent();
        this.DataContext = new ServerSelectionPageViewModel(this.InstallationContext);
	}
}
