using Monitor.Installer.Framework.PackageManagement;

namespace Monitor.Installer.Framework.General
{
    /// <summary>
    /// Loads databases as signed components, with or without a package manager.
    /// </summary>
    public class DatabaseAdapter : IDatabaseAdapter
    {
        public Database LoadFromFile(string databasePath)
        {
            return SignedComponent<Database>.LoadFromFile(databasePath);
        }

        public Database LoadFromFile(string databasePath, PackageManager packageManager)
        {
            return SignedComponent<Database>.LoadFromFile(databasePath, packageManager);
        }
    }
}
