/*
 * Recipient reference choices: Nothing as the zero default, or the customer's order number.
 */
namespace Monitor.ComponentModel.SystemParameters
{
    public enum ShipmentValueForRecipientReference
    {
        [Translation(17457)]
        Nothing = 0,

        [Translation(17458)]
        CustomersOrderNumber = 1,
    }
}
