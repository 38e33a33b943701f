using Monitor.Installer.Framework.PackageManagement;

namespace Monitor.Installer.Framework.General
{
    /// <summary>
    /// Adapter for loading package databases.
    /// </summary>
    public interface IDatabaseAdapter
    {
        /// <summary>
        /// Two overloads: one takes only a path, the other also a package manager.
        /// </summary>
        Database LoadFromFile(string databasePath);

        Database LoadFromFile(string databasePath, PackageManager packageManager);
    }
}
