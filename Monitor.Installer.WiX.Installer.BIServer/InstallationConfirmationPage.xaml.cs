/*
 * Confirmation page, registered by page index. It binds a view model that summarises the shared
 * installation context before installation starts.
 */
using Monitor.Installer.WiX.Common;

namespace Monitor.Installer.WiX.Installer.BIServer
{
	/// <summary>
	/// Interaction logic for InstallationConfirmationPage.xaml
	/// </summary>
	[InstallationPage((int)BIServerInstallationPages.InstallationConfirmationPage)]
	public partial class InstallationConfirmationPage : BIInstallationPageBase
	{
        private InstallationConfirmationPageViewModel ViewModel { get; set; }

        public InstallationConfirmationPage()
		{
			InitializeComponent();

		    ViewModel = new InstallationConfirmationPageViewModel(InstallationContext);
		    DataContext = ViewModel;
		}
	}
}
