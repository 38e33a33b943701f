/*
 * Picklist source choices numbered from 1, leaving the default 0 unnamed.
 */
namespace Monitor.ComponentModel.SystemParameters
{
    public enum SalesShippingPicklistSource
    {
        [Translation(69742)]
        Customer = 1,

        [Translation(69743)]
        FirstCustomerOrder = 2,
    }
}
