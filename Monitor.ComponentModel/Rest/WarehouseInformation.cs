/*
 * Warehouse with numeric id, code and name, whose identity is a business key built from that id.
 */
namespace Monitor.ComponentModel.Rest
{
    #region Using Directives

    using System.Runtime.InteropServices;
    using System.Runtime.Serialization;

    #endregion

    [DataContract]
    [Guid("2A2998AE-98B0-43B5-9A6A-1F8901865CE9")]
    public class WarehouseInformation : IHasIdentity
    {
        [DataMember(Order = 1)]
        public long Id { get; set; }

        [DataMember(Order = 2)]
        public string Code { get; set; }

        [DataMember(Order = 3)]
        public string Name { get; set; }


        public IBusinessKey GetIdentity()
        {
            // A new key object is built on each call from the current Id.
            return new BusinessKey<WarehouseInformation>(Id);
        }
    }
}
