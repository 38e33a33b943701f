/*
 * Environment selection page, registered under its page index through the attribute. It builds its
 * view model from the base class's shared InstallationContext and binds the view model as its
 * DataContext.
 */
using System.Windows.Controls;
using Monitor.Installer.WiX.Common;

namespace Monitor.Installer.WiX.Installer.BIServer
{
    /// <summary>
    /// Interaction logic for EnvironmentSelectionPage.xaml
    /// </summary>
    [InstallationPage((int)BIServerInstallationPages.EnvironmentSelectionPage)]
    public partial class EnvironmentSelectionPage : BIInstallationPageBase
    {
        private EnvironmentSelectionPageViewModel ViewModel { get; set; }

        public EnvironmentSelectionPage()
        {
            InitializeComponent();

            ViewModel = new EnvironmentSelectionPageViewModel(InstallationContext);
            DataContext = ViewModel;
        }
    }
}
