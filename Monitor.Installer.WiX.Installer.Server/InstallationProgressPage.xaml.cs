/*
 * Backs the progress page with no logic of its own. The generic InstallationProgressPageViewModel
 * gets the server context and this page's Hub at construction and becomes the DataContext.
 */
using Monitor.Installer.Framework.v2.Infrastructure;
using Monitor.Installer.WiX.Common;
using Monitor.Installer.WiX.Common.ViewModels;

namespace Monitor.Installer.WiX.Installer.Server
{
    /// <summary>
    /// Interaction logic for InstallationProgressPage.xaml
    /// </summary>
    [InstallationPage(700)]
    public partial class InstallationProgressPage : ServerInstallationPageBase
    {
        private InstallationProgressPageViewModel<ServerInstallationContext> ViewModel { get; set; }

        public InstallationProgressPage()
        {
            this.InitializeComponent();
            this.ViewModel = new InstallationProgressPageViewModel<ServerInstallationContext>(this.InstallationContext, this.Hub);
            this.DataContext = this.ViewModel;
        }
    }
}
