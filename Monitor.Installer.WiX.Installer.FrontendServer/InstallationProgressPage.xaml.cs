/*
 * Code-behind for the frontend progress page. The shared progress view model is bound to the
 * frontend context and to this page's hub, whose progress and completion events it follows.
 */
using Monitor.Installer.WiX.Common;
using Monitor.Installer.WiX.Common.ViewModels;

namespace Monitor.Installer.WiX.Installer.FrontendServer;

[InstallationPage(PageIndex.InstallationProgressPage)]
public partial class InstallationProgressPage : FrontendServerPageBase
{
    public InstallationProgressPage()
    {
        InitializeComponent();
        this.DataContext = new InstallationProgressPageViewModel<FrontendServerInstallationContext>(this.InstallationContext, this.Hub);
    }
}
