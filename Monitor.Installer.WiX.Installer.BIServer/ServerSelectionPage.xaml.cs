/*
 * Server selection page, registered by page index. It binds a new ServerSelectionPageViewModel
 * built on the shared installation context.
 */
using Monitor.Installer.WiX.Common;

namespace Monitor.Installer.WiX.Installer.BIServer
{
    /// <summary>
    /// Interaction logic for ServerSelectionPage.xaml
    /// </summary>
    [InstallationPage((int)BIServerInstallationPages.ServerSelectionPage)]
    public partial class ServerSelectionPage : BIInstallationPageBase
    {
        public ServerSelectionPage()
        {
            InitializeComponent();

            DataContext = new ServerSelectionPageViewModel(InstallationContext);
        }
    }
}
