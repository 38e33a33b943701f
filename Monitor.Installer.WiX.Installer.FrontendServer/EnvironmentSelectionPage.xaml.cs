/*
 * Code-behind for the frontend environment selection page, which binds its view to a view model
 * over the shared context.
 */
using Monitor.Installer.WiX.Common;

namespace Monitor.Installer.WiX.Installer.FrontendServer;

[InstallationPage(PageIndex.EnvironmentSelectionPage)]
public partial class EnvironmentSelectionPage : FrontendServerPageBase
{
    public EnvironmentSelectionPage()
    {
        InitializeComponent();
        this.DataContext = new EnvironmentSelectionPageViewModel(this.InstallationContext);
    }
}
