/*
 * Code-behind for the frontend confirmation page, which binds its view to a summary view model
 * over the shared context.
 */
using Monitor.Installer.WiX.Common;

namespace Monitor.Installer.WiX.Installer.FrontendServer;

[InstallationPage(PageIndex.InstallationConfirmationPage)]
public partial class InstallationConfirmationPage : FrontendServerPageBase
{
    public InstallationConfirmationPage()
    {
        InitializeComponent();
        this.DataContext = new InstallationConfirmationPageViewModel(this.InstallationContext);
    }
}
