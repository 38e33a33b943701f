/*
 * Backs the page where the install folder is chosen. The shared directory view model base, given a
 * FileSystemAdapter, holds the path, and the browse handler fills it from a folder picker. The
 * server view model only adds a PreviousIndex that depends on how the environment was chosen.
 */
using System.Windows;

using Monitor.Installer.Framework.General;
using Monitor.Installer.WiX.Common;
using Monitor.Installer.WiX.Common.ViewModels;

namespace Monitor.Installer.WiX.Installer.Server
{
    /// <summary>
    /// Interaction logic for InstallationDirectoryPage.xaml
    /// </summary>
    [InstallationPage(500)]
    public partial class InstallationDirectoryPage : ServerInstallationPageBase
    {
        private InstallationDirectoryPageViewModel ViewModel { get; set; }

        public InstallationDirectoryPage()
        {
            this.InitializeComponent();
            this.ViewModel = new InstallationDirectoryPageViewModel(this.InstallationContext, new FileSystemAdapter());
            this.DataContext = this.ViewModel;
        }

        private void SelectPath(object sender, RoutedEventArgs arguments)
        {
            string folder = null;

            // The picker opens at the current path. The path is replaced only when GetFolder
            // returns true, so a false result keeps the existing value.
            if (FolderBrowser.GetFolder(out folder, this.ViewModel.Path))
            {
                this.ViewModel.Path = folder;
            }
        }
    }

    public class InstallationDirectoryPageViewModel : InstallationDirectoryPageViewModelBase<ServerInstallationContext>
    {
        public InstallationDirectoryPageViewModel(ServerInstallationContext context, IFileSystemAdapter fileSystemAdapter)
            : base(context, fileSystemAdapter)
        {
            // PreviousIndex is 3 under CreateAlways and 4 under UseExisting. Any other policy
            // keeps whatever value the base class gave it.
            switch (this.Context.EnvironmentSelectionPolicy)
            {
                case EnvironmentSelectionPolicy.CreateAlways:
                    this.PreviousIndex = 3;
                    break;
                case EnvironmentSelectionPolicy.UseExisting:
                    this.PreviousIndex = 4;
                    break;
            }
        }
    }
}
