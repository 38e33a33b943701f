/*
 * Shows the server selection page with a view model over the shared client context, which is held
 * only as the DataContext.
 */
using Monitor.Installer.WiX.Common;

namespace Monitor.Installer.WiX.Installer.Client
{
    [InstallationPage(2)]
    public partial class ServerSelectionPage
    {
        public ServerSelectionPage()
        {
            InitializeComponent();
            DataContext = new ServerSelectionPageViewModel(InstallationContext);
        }
    }
}
