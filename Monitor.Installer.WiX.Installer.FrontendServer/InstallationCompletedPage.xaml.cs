/*
 * Code-behind for the frontend completion page. Its view model shows the installation result
 * stored in the context.
 */
using Monitor.Installer.WiX.Common;

namespace Monitor.Installer.WiX.Installer.FrontendServer;

[InstallationPage(PageIndex.InstallationCompletedPage)]
public partial class InstallationCompletedPage : FrontendServerPageBase
{
    public InstallationCompletedPage()
    {
        InitializeComponent();
        this.DataContext = new InstallationCompletedViewModel(this.InstallationContext);
    }
}
