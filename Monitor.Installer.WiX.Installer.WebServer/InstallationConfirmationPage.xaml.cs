/*
 * Code-behind for the web server confirmation page, which binds a summary view model over the
 * shared context.
 */
using Monitor.Installer.WiX.Common;

namespace Monitor.Installer.WiX.Installer.WebServer;

[InstallationPage(PageIndex.InstallationConfirmationPage)]
public partial class InstallationConfirmationPage : WebServerPageBase
{
    public InstallationConfirmationPage()
    {
        InitializeComponent();
        this.DataContext = new InstallationConfirmationPageViewModel(this.InstallationContext);
    }
}
