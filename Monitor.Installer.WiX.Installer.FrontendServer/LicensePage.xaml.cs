/*
 * Code-behind for the frontend server's license page. It binds the page to a license view model
 * built on the shared installation context and a file system adapter. A button handler opens a
 * file dialog for .rsa certificates and pushes the chosen path into the view model.
 */
using Monitor.Installer.Framework.General;
using Monitor.Installer.WiX.Common;
using Monitor.Installer.WiX.Common.ViewModels;
using Microsoft.Win32;
using System.Windows;

namespace Monitor.Installer.WiX.Installer.FrontendServer;

[InstallationPage(PageIndex.LicensePage)]
public partial class LicensePage : FrontendServerPageBase
{
	LicensePageViewModel ViewModel { get; set; }
	public LicensePage()
	{
		InitializeComponent();
		ViewModel = new LicensePageViewModel(this.InstallationContext, new FileSystemAdapter());
		this.DataContext = ViewModel;
	}

    void ChooseLicenseFile(object sender, RoutedEventArgs arguments)
    {
        var dialog = new OpenFileDialog()
        {
            Filter = "MONITOR Certificate (*.rsa)|*.rsa"
        };

        // ShowDialog returns a nullable bool that is only true on confirmation, so cancelling or
        // closing the dialog leaves FileName unchanged.
        if (dialog.ShowDialog() == true)
            ViewModel.FileName = dialog.FileName;
    }
}
