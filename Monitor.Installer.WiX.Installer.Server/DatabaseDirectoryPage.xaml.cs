/*
 * Collects the folder where the server databases will be placed and keeps it on the shared
 * installation context as DatabasePath. The page fills an empty path with the default folder under
 * common application data. The browse handler replaces the path with the folder the user picks.
 * The view model checks the path through an injected file system adapter, so the view can show
 * whether the folder already exists or will be created.
 */
using System.Windows;
using Monitor.Installer.Framework.General;
using Monitor.Installer.WiX.Common;
using Monitor.Installer.WiX.Common.ViewModels;

namespace Monitor.Installer.WiX.Installer.Server
{
    /// <summary>
    /// Interaction logic for DatabaseDirectoryPage.xaml
    /// </summary>
    [InstallationPage(525)]
    public partial class DatabaseDirectoryPage : ServerInstallationPageBase
    {
        #region Properties

        /// <summary>
        /// View model for this page
        /// </summary>
        private DatabaseDirectoryViewModel ViewModel { get; set; }

        #endregion

        #region  Object Creation

        /// <summary>
        /// Constructor
        /// </summary>
        public DatabaseDirectoryPage()
        {
            InitializeComponent();
            ViewModel = new DatabaseDirectoryViewModel(InstallationContext, new FileSystemAdapter());
            // Only fills in the default when the context holds no path yet, so a path already
            // stored in the context is kept.
            if (string.IsNullOrEmpty(ViewModel.Path))
            {
                ViewModel.Path = DefaultDatabasePathProvider.Get();
            }
            DataContext = ViewModel;
        }

        #endregion

        private void SelectPath(object sender, RoutedEventArgs arguments)
        {
            // When the folder dialog returns false, the current path stays unchanged.
            if (FolderBrowser.GetFolder(out var path, ViewModel.Path))
            {
                ViewModel.Path = path;
            }
        }
    }

    public class DatabaseDirectoryViewModel : InstallationPageViewModelBase<ServerInstallationContext>
    {
        private readonly IFileSystemAdapter fileSystemAdapter;

        public DatabaseDirectoryViewModel(ServerInstallationContext context, IFileSystemAdapter fileSystemAdapter) : base(context)
        {
            this.fileSystemAdapter = fileSystemAdapter;
        }

        public string Path
        {
            get => Context.DatabasePath;
            set
            {
                Context.DatabasePath = value;
                OnPropertyChanged(() => Path);
                // FolderExists and FolderWillBeCreated are both computed from Path on each read,
                // so they are notified on every change.
                OnPropertyChanged(() => FolderExists);
                OnPropertyChanged(() => FolderWillBeCreated);
            }
        }

        public bool FolderExists => fileSystemAdapter.DirectoryExists(Path);

        public bool FolderWillBeCreated => !FolderExists;

    }
}
