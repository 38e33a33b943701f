/*
 * Choices for a shipment's our-reference value; None is 3, not 0, so the default zero value is
 * UserEmployeeSetting.
 */
using Monitor.ComponentModel;

namespace Monitor.ComponentModel.SystemParameters
{
    public enum ShipmentValueForOurReference
    {
        [Translation(60119)]
        UserEmployeeSetting = 0,

		[Translation(60120)]
		UsersSettings = 1,

		[Translation(60121)]
		OurRefOnCustomerOrder = 2,

        [Translation(60122)]
        None = 3,
	};
}
