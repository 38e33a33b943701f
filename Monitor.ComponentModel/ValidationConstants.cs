/*
 * Decimal limits of ±99999999999999, and 4194304, which is 4 × 1024 × 1024.
 */
namespace Monitor.ComponentModel
{
    public static class ValidationConstants
    {
        public const decimal DecimalMinValue = -99999999999999m;
        public const decimal DecimalMaxValue = 99999999999999m;
        public const decimal FourMegaBytes = 4194304m;
    }
}
