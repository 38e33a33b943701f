/*
 * Shows the final wizard page, binding it to a view model that exposes the installation result
 * from the shared client context.
 */
using Monitor.Installer.WiX.Common;

namespace Monitor.Installer.WiX.Installer.Client
{
    [InstallationPage(7)]
    public partial class InstallationCompletedPage
    {
        public InstallationCompletedPage()
        {
            InitializeComponent();

            ViewModel = new InstallationCompletedViewModel(InstallationContext);
            DataContext = ViewModel;
        }

        private InstallationCompletedViewModel ViewModel { get; set; }
    }
}
