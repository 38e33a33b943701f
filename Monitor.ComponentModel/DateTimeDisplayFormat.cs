/*
 * Date and time display formats numbered 0 to 15 with no gaps; DateTime is 0, so a default value
 * of this enum is DateTime.
 */
namespace Monitor.ComponentModel
{
    public enum DateTimeDisplayFormat
    {
        DateTime = 0,
        DateTimeWithMask = 1,
        DateTimeSeconds = 2,
        Date = 3,
        TimeSeconds = 4,
        Time = 5,
        YYYYWWD = 6,
        YYYYWW = 7,
        YYYYMM = 8,
        YYYY = 9,
        YYYYQ = 10,
        YYYYWWDTime = 11,
        MonthDay = 12,
        DateWithDay = 13,
        MonthYearTime = 14,
        DateTimeMilliseconds = 15
    }
}
