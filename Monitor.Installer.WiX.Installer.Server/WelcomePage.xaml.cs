/*
 * Code-behind for the server installer's welcome page, registered at the Welcome index, which
 * binds to a plain base view model over the page's installation context.
 */
using Monitor.Installer.WiX.Common;
using Monitor.Installer.WiX.Common.ViewModels;
using System.Windows.Controls;

namespace Monitor.Installer.WiX.Installer.Server
{
    /// <summary>
    /// Interaction logic for WelcomePage.xaml
    /// </summary>
    [InstallationPage(Index.Welcome)]
    public partial class WelcomePage : ServerInstallationPageBase
    {
        public WelcomePage()
        {
            this.InitializeComponent();

            this.DataContext = new InstallationPageViewModelBase<ServerInstallationContext>(this.InstallationContext);
        }
    }
}
