/*
 * Serializable copy of a product's id, name, description and seven boolean flags, filled field by
 * field in LogicPayloadFactory.ConvertProduct. The DataMember orders run from 1 to 10 without
 * gaps, so the serialized member order matches the declaration order.
 */
namespace Monitor.Installer.Framework.Logic
{
    using System.Runtime.Serialization;

    [DataContract]
    public class ProductData
    {
        [DataMember( Order = 1 )]
        public long Id { get; set; }
        [DataMember( Order = 2 )]
        public string Name { get; set; }
        [DataMember( Order = 3 )]
        public string Description { get; set; }
        [DataMember( Order = 4 )]
        public bool IsRestricted { get; set; }
        [DataMember( Order = 5 )]
        public bool IsVersionRestricted { get; set; }
        [DataMember( Order = 6 )]
        public bool IsMandatory { get; set; }
        [DataMember( Order = 7 )]
        public bool IsClientInstallation { get; set; }
        [DataMember( Order = 8 )]
        public bool IsUnavailable { get; set; }
        [DataMember( Order = 9 )]
        public bool IsSystemComponent { get; set; }
        [DataMember( Order = 10 )]
        public bool IsStandAlone { get; set; }
    }
}
