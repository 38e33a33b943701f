/*
 * Welcome page, registered by page index. It binds a welcome view model built on the shared
 * installation context.
 */
using Monitor.Installer.WiX.Common;

namespace Monitor.Installer.WiX.Installer.BIServer
{
	/// <summary>
	/// Interaction logic for WelcomePage.xaml
	/// </summary>
	[InstallationPage((int)BIServerInstallationPages.WelcomePage)]
	public partial class WelcomePage : BIInstallationPageBase
	{
		public WelcomePage()
		{
			InitializeComponent();

            DataContext = new WelcomePageViewModel(InstallationContext);
        }
	}
}
