/*
 * Combinable bit flags; None (0) sets no bit, so it means no origin is chosen.
 */
using System;

namespace Monitor.ComponentModel
{
    [Flags]
    public enum CreateFreeTextRowOnPurchaseOrderRowFromCausingReqiurementOrigin
    {
        None = 0,

        [Translation(38688)]
        ManufacturingOrderMaterial = 1 << 0,

        /// <summary>
        /// Value 2; OR with ManufacturingOrderMaterial (1) gives 3, which selects both origins.
        /// </summary>
        [Translation(38689)]
        CustomerOrder = 1 << 1,
    }
}
