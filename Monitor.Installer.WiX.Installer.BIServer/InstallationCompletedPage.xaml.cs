/*
 * Final page of the wizard, registered by page index. It binds a view model over the shared
 * installation context that shows the installation result.
 */
using Monitor.Installer.WiX.Common;

namespace Monitor.Installer.WiX.Installer.BIServer
{
	/// <summary>
	/// Interaction logic for InstallationCompletedPage.xaml.
	/// </summary>
	[InstallationPage((int)BIServerInstallationPages.InstallationCompletedPage)]
	public partial class InstallationCompletedPage : BIInstallationPageBase
	{
        private InstallationCompletedViewModel ViewModel { get; set; }

        public InstallationCompletedPage()
		{
			InitializeComponent();

		    ViewModel = new InstallationCompletedViewModel(InstallationContext);
		    DataContext = ViewModel;
        }
	}
}
