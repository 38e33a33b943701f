/*
 * Shows installation progress using the generic progress view model, which is given the shared
 * client context and the Hub inherited from the base page.
 */
using Monitor.Installer.WiX.Common;
using Monitor.Installer.WiX.Common.ViewModels;

namespace Monitor.Installer.WiX.Installer.Client
{
    [InstallationPage(6)]
    public partial class InstallationProgressPage
    {
        public InstallationProgressPage()
        {
            InitializeComponent();

            ViewModel = new InstallationProgressPageViewModel<ClientInstallationContext>(InstallationContext, Hub);
            DataContext = ViewModel;
        }

        private InstallationProgressPageViewModel<ClientInstallationContext> ViewModel { get; set; }
    }
}
