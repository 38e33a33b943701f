/*
 * Code-behind that gives the welcome page a view model over the current web server context.
 */
using Monitor.Installer.WiX.Common;

namespace Monitor.Installer.WiX.Installer.WebServer;

[InstallationPage(PageIndex.WelcomePage)]
public partial class WelcomePage : WebServerPageBase
{
    public WelcomePage()
    {
        InitializeComponent();
        this.DataContext = new WelcomePageViewModel(this.InstallationContext);
    }
}
