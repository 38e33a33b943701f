namespace Monitor.Installer.Framework.Logic
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// A DTO package information for the end of the installation and for the installation log
    /// </summary>
    [DataContract]
    public class InstalledPackageInformation
    {
        /// <summary>
        /// Data contract member order is fixed; renumbering these entries changes the serialised
        /// layout that readers expect.
        /// </summary>
        [DataMember( Order = 1 )]
        public long ProductId { get; set; }

        [DataMember( Order = 2 )]
        public string CreatedBy { get; set; }
        [DataMember( Order = 3 )]
        public DateTime CreatedWhen { get; set; }
        [DataMember( Order = 4 )]
        public string Version { get; set; }

        [DataMember( Order = 5 )]
        public long PackageId { get; set; }
    }
}
