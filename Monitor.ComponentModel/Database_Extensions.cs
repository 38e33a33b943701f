/*
 * Checks whether a configured database's .db file exists on disk.
 */
using System.IO;

namespace Monitor.ComponentModel
{
    public static class Database_Extensions
    {
        /// <summary>
        /// When DatabaseDirectoryOverride has non-whitespace text, it is used alone and the default
        /// and relative directories are ignored. Otherwise the path joins defaultDatabaseDirectory,
        /// RelativeDatabaseDirectory and DatabaseName plus ".db".
        /// </summary>
        public static bool DatabaseFileExist(this DatabaseConfiguration @this, string defaultDatabaseDirectory )
        {
            return File.Exists(string.IsNullOrWhiteSpace(@this.DatabaseDirectoryOverride)
                                   ? Path.Combine(defaultDatabaseDirectory, @this.RelativeDatabaseDirectory,
                                                  @this.DatabaseName + ".db")
                                   : Path.Combine(@this.DatabaseDirectoryOverride, @this.DatabaseName + ".db"));
        }

    }

}
