namespace Monitor.Installer.Framework.Logic
{
    using System.Runtime.Serialization;
    using PackageManagement;

    /// <summary>
    /// Versioned message passed to install logic; existing Order numbers must stay the same so
    /// payloads remain readable.
    /// </summary>
    [DataContract]
    public class LogicPayload
    {
        /// <summary>
        /// Version of this payload
        /// </summary>
        [DataMember( Order = 0 )]
        public int PayloadVersion { get; set; }

        /// <summary>
        /// What to do
        /// </summary>
        [DataMember( Order = 1 )]
        public OperationType Action { get; set; }

        /// <summary>
        /// Where are we installing to?
        /// </summary>
        [DataMember( Order = 2 )]
        public InstallationTargetType InstallationTargetType { get; set; }

        /// <summary>
        /// The target package, null if we are not targeting a specific package
        /// </summary>
        [DataMember( Order = 3 )]
        public PackageData Package { get; set; }

        /// <summary>
        /// The new package, null if we are not doing an upgrade
        /// </summary>
        [DataMember( Order = 4 )]
        public PackageData NewPackage { get; set; }


        /// <summary>
        /// Pre-loaded database provided to logic
        /// </summary>
        [DataMember( Order = 5 )]
        public DatabaseState Database { get; set; }

        /// <summary>
        /// Root directory for installation file processing
        /// </summary>
        [DataMember( Order = 6 )]
        public string RootDirectory { get; set; }

        /// <summary>
        /// Location of the database this is operating on
        /// </summary>
        [DataMember( Order = 7 )]
        public string DatabasePath { get; set; }

        /// <summary>
        /// Location of the certificate used for validation before attempting installation
        /// </summary>
        [DataMember( Order = 8 )]
        public string CertificateLocation { get; set; }

        /// <summary>
        /// The encoded data context passed to the logic
        /// </summary>
        [DataMember( Order = 9 )]
        public DataContext Context { get; set; }

        /// <summary>
        /// The path to the install logic log
        /// </summary>
        [DataMember( Order = 10 )]
        public string LogLocation { get; set; }
    }
}
