/*
 * Code-behind for the web server completion page, which shows the installation result held in the
 * context.
 */
using Monitor.Installer.WiX.Common;

namespace Monitor.Installer.WiX.Installer.WebServer;

[InstallationPage(PageIndex.InstallationCompletedPage)]
public partial class InstallationCompletedPage : WebServerPageBase
{
    public InstallationCompletedPage()
    {
        InitializeComponent();
        this.DataContext = new InstallationCompletedViewModel(this.InstallationContext);
    }
}
