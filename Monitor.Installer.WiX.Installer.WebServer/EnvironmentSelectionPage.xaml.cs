/*
 * Code-behind for the web server environment selection page, which binds its view to a view model
 * over the shared context.
 */
using Monitor.Installer.WiX.Common;

namespace Monitor.Installer.WiX.Installer.WebServer;

[InstallationPage(PageIndex.EnvironmentSelectionPage)]
public partial class EnvironmentSelectionPage : WebServerPageBase
{
    public EnvironmentSelectionPage()
    {
        InitializeComponent();
        this.DataContext = new EnvironmentSelectionPageViewModel(this.InstallationContext);
    }
}
