/*
 * Code-behind for the server selection page, which binds it to a new selection view model over the
 * shared installation context.
 */
using Monitor.Installer.WiX.Common;

namespace Monitor.Installer.WiX.Installer.FrontendServer;

[InstallationPage(PageIndex.ServerSelectionPage)]
public partial class ServerSelectionPage : FrontendServerPageBase
{
	public ServerSelectionPage()
	{
		InitializeComponent();
        this.DataContext = new ServerSelectionPageViewModel(this.InstallationContext);
	}
}
