/*
 * Progress page, registered by page index. It creates a progress view model from the shared
 * installation context and the base class's Hub, and binds that view model.
 */
using Monitor.Installer.WiX.Common;
using Monitor.Installer.WiX.Common.ViewModels;

namespace Monitor.Installer.WiX.Installer.BIServer
{
	[InstallationPage((int)BIServerInstallationPages.InstallationProgressPage)]
	public partial class InstallationProgressPage : BIInstallationPageBase
	{
		private InstallationProgressPageViewModel<BIServerInstallationContext> ViewModel { get; set; }

		public InstallationProgressPage()
		{
			InitializeComponent();

		    ViewModel = new InstallationProgressPageViewModel<BIServerInstallationContext>(InstallationContext, Hub);
            DataContext = ViewModel;
        }
	}
}
