using System;
using System.Runtime.Serialization;

namespace Monitor.Installer.Framework.General
{
    /// <summary>
    /// The product ids of the licensed products, as the server's database names them.
    /// </summary>
    [Serializable]
    [DataContract]
    public class ProductIdentifiers
    {
        [DataMember( Order = 1 )]
        public long Server { get; set; }

        [DataMember( Order = 2 )]
        public long BIServer { get; set; }
    }
}
