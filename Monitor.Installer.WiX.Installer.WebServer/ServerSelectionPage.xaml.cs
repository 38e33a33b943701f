using Monitor.Installer.WiX.Common;

namespace Monitor.Installer.WiX.Installer.WebServer;

[InstallationPage(2)]
public partial class ServerSelectionPage : WebServerPageBase
{
    public ServerSelectionPage()
    {
        InitializeComponent();
        this.DataContext = new ServerSelectionPageViewModel(this.InstallationContext);
    }
}
