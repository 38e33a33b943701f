using Monitor.Installer.Framework.FileSystem;
using Monitor.Installer.Framework.General;
using Monitor.Installer.Framework.PackageManagement;

namespace Monitor.Installer.Framework.ComponentLoaders
{
    /// <summary>
    /// Component loader for database files. Loads database.db files from monitor installation directories.
    /// </summary>
    public class PackageDatabaseLoader : ComponentLoaderBase<Database>, IPackageDatabaseLoader
    {
        /// <summary>
        /// Gets the filename for database components.
        /// </summary>
        protected override string FileName => "database.db";

        /// <summary>
        /// Initializes a new instance of the <see cref="PackageDatabaseLoader"/> class.
        /// </summary>
        /// <param name="directoryTraverser">The directory traverser for locating component files.</param>
        public PackageDatabaseLoader(IUpwardInstallationDirectoryTraverser directoryTraverser) : base(directoryTraverser)
        {
        }

        /// <summary>
        /// Loads a database from the specified file path.
        /// </summary>
        /// <param name="path">The file path of the database to load.</param>
        /// <returns>The loaded database.</returns>
        protected override Database LoadCore(string path)
        {
            // The base class locates the file and turns any exception thrown here into a failed
            // load result.
            return Database.LoadFromFile(path);
        }
    }
}
