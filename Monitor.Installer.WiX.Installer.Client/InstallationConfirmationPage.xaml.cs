/*
 * Shows the summary page before installation, binding it to a view model that reads the server,
 * certificate path and folder from the shared context.
 */
using Monitor.Installer.WiX.Common;

namespace Monitor.Installer.WiX.Installer.Client
{
    [InstallationPage(5)]
    public partial class InstallationConfirmationPage
    {
        public InstallationConfirmationPage()
        {
            InitializeComponent();

            ViewModel = new InstallationConfirmationPageViewModel(InstallationContext);
            DataContext = ViewModel;
        }

        private InstallationConfirmationPageViewModel ViewModel { get; set; }
    }
}
