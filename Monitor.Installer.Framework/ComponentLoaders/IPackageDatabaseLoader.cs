using Monitor.Installer.Framework.PackageManagement;

namespace Monitor.Installer.Framework.ComponentLoaders
{
    /// <summary>
    /// Loads the package database component of an installation.
    /// </summary>
    public interface IPackageDatabaseLoader
    {
        /// <summary>
        /// Loads the database by searching upwards through the directory structure.
        /// </summary>
        ComponentLoadResult<Database> Load();

        /// <summary>
        /// Loads the database from the specified file path.
        /// </summary>
        ComponentLoadResult<Database> Load(string filePath);
    }
}
