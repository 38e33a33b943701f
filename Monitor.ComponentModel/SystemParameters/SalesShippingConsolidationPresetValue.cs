/*
 * Preset choices for sales shipping consolidation: No at zero, or Yes variants keyed on customer
 * number, today's date, delivery address row 1, delivery zip code, or row 1 and zip code together,
 * numbered 0 to 5.
 */
namespace Monitor.ComponentModel.SystemParameters
{
	public enum SalesShippingConsolidationPresetValue
    {
        [Translation(67186)]
        No = 0,

        [Translation(67187)]
        YesCustomerNumber = 1,

        [Translation(67188)]
        YesTodaysDate = 2,

        [Translation(71423)]
        YesDeliveryAddressRow1 = 3,

        [Translation(71424)]
        YesDeliveryAddressZipCode = 4,

        [Translation(71425)]
        YesDeliveryAddressRow1AndZipCode = 5,
    }
}
