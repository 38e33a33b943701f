/*
 * Code-behind for the web server progress page. It connects the shared progress view model to the
 * web server context and the page's hub.
 */
using Monitor.Installer.WiX.Common;
using Monitor.Installer.WiX.Common.ViewModels;

namespace Monitor.Installer.WiX.Installer.WebServer;

[InstallationPage(PageIndex.InstallationProgressPage)]
public partial class InstallationProgressPage : WebServerPageBase
{
    public InstallationProgressPage()
    {
        InitializeComponent();
        this.DataContext = new InstallationProgressPageViewModel<WebServerInstallationContext>(this.InstallationContext, this.Hub);
    }
}
