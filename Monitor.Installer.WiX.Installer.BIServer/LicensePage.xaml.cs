/*
 * Licence page, registered by page index. It binds a licence view model that uses a
 * FileSystemAdapter. The browse handler opens a file dialog limited to *.rsa files and passes the
 * chosen path to the view model.
 */
using System.Windows;
using Microsoft.Win32;
using Monitor.Installer.Framework.General;
using Monitor.Installer.WiX.Common;

namespace Monitor.Installer.WiX.Installer.BIServer
{
    /// <summary>
    /// Interaction logic for LicensePage.xaml
    /// </summary>
    [InstallationPage((int)BIServerInstallationPages.LicensePage)]
    public partial class LicensePage : BIInstallationPageBase
    {
        private LicensePageViewModel ViewModel { get; set; }

        public LicensePage()
        {
            InitializeComponent();
            ViewModel = new LicensePageViewModel(InstallationContext, new FileSystemAdapter());

            DataContext = ViewModel;
        }

        private void ChooseLicenseFile(object sender, RoutedEventArgs arguments)
        {
            var dialog = new OpenFileDialog
            {
                Filter = "MONITOR Certificate (*.rsa)|*.rsa"
            };

            var result = dialog.ShowDialog();
            // ShowDialog returns a nullable bool; only true, meaning the user confirmed, updates
            // FileName. Cancel or close keeps the previous file.
            if (result == true)
            {
                ViewModel.FileName = dialog.FileName;
            }
        }
    }
}
