/*
 * Shows the environment choice page, binding it to a view model over the shared client context
 * that is also set as the DataContext.
 */
using Monitor.Installer.WiX.Common;

namespace Monitor.Installer.WiX.Installer.Client
{
    [InstallationPage(3)]
    public partial class EnvironmentSelectionPage
    {
        public EnvironmentSelectionPage()
        {
            InitializeComponent();
            ViewModel = new EnvironmentSelectionPageViewModel(InstallationContext);
            DataContext = ViewModel;
        }

        private EnvironmentSelectionPageViewModel ViewModel { get; set; }
    }
}
