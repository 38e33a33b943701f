/*
 * Serializable copy of one package: creator, creation time, version string, product and package
 * ids, and its first folder name. The member orders skip 6, going from 5 straight to 7.
 */
namespace Monitor.Installer.Framework.Logic
{
    using System;
    using System.Runtime.Serialization;

    [DataContract]
    public class PackageData
    {
        [DataMember( Order = 1 )]
        public string CreatedBy { get; set; }
        [DataMember( Order = 2 )]
        public DateTime CreatedWhen { get; set; }
        [DataMember( Order = 3 )]
        public string Version { get; set; }
        [DataMember( Order = 4 )]
        public long ProductId { get; set; }
        [DataMember( Order = 5 )]
        public long PackageId { get; set; }
        [DataMember( Order = 7 )]
        public string Directory { get; set; }
    }
}
