/*
 * Code-behind that gives the server selection page a view model over the current web server
 * context.
 */
using Monitor.Installer.WiX.Common;

namespace Monitor.Installer.WiX.Installer.WebServer;

[InstallationPage(PageIndex.ServerSelectionPage)]
public partial class ServerSelectionPage : WebServerPageBase
{
    public ServerSelectionPage()
    {
        InitializeComponent();
        this.DataContext = new ServerSelectionPageViewModel(this.InstallationContext);
    }
}
