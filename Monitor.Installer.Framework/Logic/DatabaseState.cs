/*
 * Snapshot of the package database handed to install logic as a data contract. It holds
 * identifiers, environment, system name, validity date, installed packages, products and active
 * option ids. The explicit DataMember orders fix the serialized member order; unlike
 * EnvironmentInformation, numbering here starts at 1.
 */
namespace Monitor.Installer.Framework.Logic
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using General;
    using InstallationEnvironment;

    [DataContract]
    public class DatabaseState
    {
        /// <summary>
        /// Identifiers and versions
        /// </summary>
        [DataMember( Order = 1 )]
        public ProductIdentifiers Identifiers { get; set; }

        [DataMember( Order = 2 )]
        public EnvironmentInformation Environment { get; set; }
        [DataMember( Order = 3 )]
        public string SystemName { get; set; }
        [DataMember( Order = 4 )]
        public System.DateTime ValidThroughDate { get; set; }
        [DataMember( Order = 5 )]
        public IEnumerable<PackageData> InstalledPackages { get; set; }
        [DataMember( Order = 6 )]
        public IEnumerable<ProductData> Products { get; set; }
        [DataMember( Order = 7 )]
        public IEnumerable<long> AllActiveOptions { get; set; }
    }
}
