/*
 * Shows the certificate page. ChooseLicenseFile opens a file dialog filtered to .rsa files and
 * sets the view model's FileName only when the user confirms. GetValueOrDefault turns a null
 * dialog result into false, so cancelling changes nothing.
 */
using Monitor.Installer.Framework.General;
using Monitor.Installer.WiX.Common;
using Microsoft.Win32;

namespace Monitor.Installer.WiX.Installer.Client
{
	[InstallationPage(1)]
    public partial class LicensePage
    {
		public LicensePage()
        {
			InitializeComponent();

            ViewModel = new LicensePageViewModel(InstallationContext, new FileSystemAdapter());
            DataContext = ViewModel;
		}

        private LicensePageViewModel ViewModel { get; set; }

        private void ChooseLicenseFile(object sender, System.Windows.RoutedEventArgs arguments)
        {
            var file = new OpenFileDialog{Filter = "MONITOR Certificate (*.rsa)|*.rsa"};
            if (file.ShowDialog().GetValueOrDefault())
                ViewModel.FileName = file.FileName;
        }
	}
}
