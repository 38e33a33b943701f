/*
 * Holds serializable settings that describe one database and its companies, plus a flat record of
 * the details used to connect to a database. DatabaseConfiguration can be deep-copied, with its
 * company array copied element by element through CompanyConfiguration.DeepClone.
 */
using System;
using System.Linq;
using Monitor.ComponentModel.Installation;

namespace Monitor.ComponentModel
{
    [Serializable]
    public class DatabaseConfiguration : IDeepCloneable<DatabaseConfiguration>
    {
        public string Number { get; set; }
        public string ConnectStringExtension { get; set; }
        public bool ConnectStringOverride { get; set; }
        public string RelativeDatabaseDirectory { get; set; }
        public string DatabaseDirectoryOverride { get; set; }
        public string DatabaseName { get; set; }
        public bool Autostart { get; set; }
        public bool DisableAutoBackup { get; set; }
        public DatabaseType Type { get; set; }
        public MonitorDatabaseDialect Dialect { get; set; }


        public CompanyConfiguration[] Companies { get; set; }
        public CountryPackageType CountryPackage { get; set; }

        #region Implementation of IDeepCloneable<DatabaseConfiguration>

        public DatabaseConfiguration DeepClone()
        {
            // MemberwiseClone copies every property. Strings, bools and enums need no further
            // work, so only the Companies array is replaced.
            var result = (DatabaseConfiguration)MemberwiseClone();
            // A null array stays null. Otherwise a new array of clones is built, so adding or
            // replacing companies on the copy leaves the original's array untouched.
            result.Companies = Companies != null ? Companies.Select(x => x.DeepClone()).ToArray() : null;
            return result;
        }

        #endregion
    }

    [Serializable]
    public class DatabaseConnectInformation
    {
        public string Directory { get; set; }
        public string BackupDirectory { get; set; }
        public string DatabaseName { get; set; }
        public MonitorDatabaseDialect Dialect { get; set; }
        public string ConnectString { get; set; }
        public string Name { get; set; }
        public Guid? FirstCompanyId { get; set; }
        public DatabaseType DatabaseType { get; set; }
    }

}
