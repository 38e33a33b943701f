/*
 * Code-behind for the page marked InstallationPage(0): it loads its XAML and binds a
 * WelcomePageViewModel over the shared context.
 */
using Monitor.Installer.WiX.Common;

namespace Monitor.Installer.WiX.Installer.Client;

[InstallationPage(0)]
public partial class WelcomePage : ClientInstallationPageBase
{
    public WelcomePage()
    {
        InitializeComponent();

        DataContext = new WelcomePageViewModel(InstallationContext);
    }
}
