/*
 * Shows the install folder page with a view model backed by a file system adapter. SelectPath
 * opens a folder browser that starts at the current path, and it writes the choice back only when
 * the browser reports a selection, so cancelling keeps the old path.
 */
using Monitor.Installer.Framework.General;
using Monitor.Installer.WiX.Common;

namespace Monitor.Installer.WiX.Installer.Client
{
    [InstallationPage(4)]
    public partial class InstallationDirectoryPage
    {
        public InstallationDirectoryPage()
        {
            InitializeComponent();

            ViewModel = new InstallationDirectoryPageViewModel(InstallationContext, new FileSystemAdapter());
            DataContext = ViewModel;
        }

        private InstallationDirectoryPageViewModel ViewModel { get; set; }

        private void SelectPath(object sender, System.Windows.RoutedEventArgs arguments)
        {
            string newPath;
            if (FolderBrowser.GetFolder(out newPath, ViewModel.Path))
                ViewModel.Path = newPath;
        }
    }
}
