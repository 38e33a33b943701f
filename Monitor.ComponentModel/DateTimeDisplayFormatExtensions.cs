/*
 * Sorts display formats into date-only formats and formats that show a time part.
 */
namespace Monitor.ComponentModel
{

    public static class DateTimeDisplayFormatExtensions
    {
        /// <summary>
        /// Works by exclusion: the seven listed formats show a time, and every other value counts
        /// as a date format.
        /// </summary>
        public static bool IsDateFormat(this DateTimeDisplayFormat format)
        {
            return !(format == DateTimeDisplayFormat.DateTime ||
                     format == DateTimeDisplayFormat.DateTimeWithMask ||
                     format == DateTimeDisplayFormat.DateTimeSeconds ||
                     format == DateTimeDisplayFormat.TimeSeconds ||
                     format == DateTimeDisplayFormat.Time ||
                     format == DateTimeDisplayFormat.MonthYearTime ||
                     format == DateTimeDisplayFormat.DateTimeMilliseconds);
        }
    }
}
