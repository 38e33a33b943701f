/*
 * Two pickup address warehouse sources numbered from 1, so default(enum) value 0 has no named
 * member.
 */
namespace Monitor.ComponentModel.SystemParameters
{
    public enum SalesShippingLoadPickupAddressType
    {
        [Translation(64984)]
        WarehouseFromInformationSource = 1,

        [Translation(64985)]
        WarehouseFromCurrentUser = 2,
    }
}
