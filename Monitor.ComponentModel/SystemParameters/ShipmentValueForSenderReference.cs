/*
 * Sender reference choices, from Nothing at zero through order number, customer's order number and
 * goods label, each translatable.
 */
namespace Monitor.ComponentModel.SystemParameters
{
    public enum ShipmentValueForSenderReference
    {
        [Translation(17453)]
        Nothing = 0,

        [Translation(17454)]
        OrderNumber = 1,

        [Translation(17455)]
        CustomersOrderNumber = 2,

        [Translation(17456)]
        GoodsLabel = 3,
    }
}
