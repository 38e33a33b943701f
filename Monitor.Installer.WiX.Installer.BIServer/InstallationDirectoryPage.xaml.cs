/*
 * Installation folder page, registered by page index. The view model is stored in DataContext
 * itself and works through a FileSystemAdapter. The browse handler opens a folder picker that
 * starts at the current path and writes the chosen folder back to the view model only when the
 * user confirms.
 */
using System.Windows;
using Monitor.Installer.Framework.General;
using Monitor.Installer.WiX.Common;

namespace Monitor.Installer.WiX.Installer.BIServer
{
    /// <summary>
    /// Interaction logic for InstallationDirectoryPage.xaml
    /// </summary>
    [InstallationPage((int)BIServerInstallationPages.InstallationDirectoryPage)]
    public partial class InstallationDirectoryPage : BIInstallationPageBase
    {
        private InstallationDirectoryPageViewModel ViewModel
        {
            // `as` yields null if DataContext has been set to an object of a different type.
            get { return DataContext as InstallationDirectoryPageViewModel; }
            set { DataContext = value; }
        }

        public InstallationDirectoryPage()
        {
            InitializeComponent();
            ViewModel = new InstallationDirectoryPageViewModel(InstallationContext, new FileSystemAdapter());
        }

        private void SelectPath(object sender, RoutedEventArgs arguments)
        {
            string path;
            // GetFolder returns false when the user cancels, so the path stays unchanged.
            if (FolderBrowser.GetFolder(out path, ViewModel.Path))
            {
                ViewModel.Path = path;
            }
        }
    }
}
