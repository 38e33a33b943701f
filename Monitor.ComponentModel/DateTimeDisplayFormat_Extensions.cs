/*
 * Maps each DateTimeDisplayFormat value to a format string for DateTime.ToString. The strings are
 * fixed once in the static constructor, and ToFormatString returns them through a switch. The
 * single-letter entries are standard .NET specifiers, so their actual pattern follows the current
 * culture. The longer entries are custom patterns that look the same in every culture.
 */
using System;

namespace Monitor.ComponentModel
{
    public static class DateTimeDisplayFormat_Extensions
    {
        private static readonly string s_dateTime;
        private static readonly string s_dateTimeSeconds;
        private static readonly string s_dateTimeMilliseconds;
        private static readonly string s_date;
        private static readonly string s_timeSeconds;
        private static readonly string s_time;
        private static readonly string s_year;
        private static readonly string s_yearMonth;
        private static readonly string s_monthDay;
        private static readonly string s_monthYearTime;

        /// <summary>
        /// Gets the <see cref="M:DateTime.ToString(string)"/> format that matches the culture-specific format
        /// of the specified <see cref="DateTimeDisplayFormat"/>.
        /// </summary>
        public static string ToFormatString(this DateTimeDisplayFormat @this)
        {
            // DateTime and DateTimeWithMask share the short date plus short time pattern. Any
            // value not listed, including an integer cast to the enum that lies outside it, throws
            // ArgumentOutOfRangeException carrying that value.
            switch (@this)
            {
                case DateTimeDisplayFormat.DateTime:
                case DateTimeDisplayFormat.DateTimeWithMask: return s_dateTime;
                case DateTimeDisplayFormat.DateTimeSeconds: return s_dateTimeSeconds;
                case DateTimeDisplayFormat.DateTimeMilliseconds: return s_dateTimeMilliseconds;
                case DateTimeDisplayFormat.Date: return s_date;
                case DateTimeDisplayFormat.TimeSeconds: return s_timeSeconds;
                case DateTimeDisplayFormat.Time: return s_time;
                case DateTimeDisplayFormat.YYYY: return s_year;
                case DateTimeDisplayFormat.YYYYMM: return s_yearMonth;
                case DateTimeDisplayFormat.MonthDay: return s_monthDay;
                case DateTimeDisplayFormat.MonthYearTime: return s_monthYearTime;
                default: throw new ArgumentOutOfRangeException(nameof(@this), @this, null);
            }
        }
        static DateTimeDisplayFormat_Extensions()
        {
            s_dateTime = "g";
            s_dateTimeSeconds = "G";
            // Custom pattern that keeps a colon, not a dot, before the three millisecond digits,
            // as in HH:mm:ss:fff.
            s_dateTimeMilliseconds = "yyyy-MM-dd HH:mm:ss:fff";
            s_date = "d";
            s_timeSeconds = "T";
            s_time = "t";
            s_year = "yyyy";
            // Year and month run together with no separator, six digits in all.
            s_yearMonth = "yyyyMM";
            s_monthDay = "m";
            s_monthYearTime = "MMMM yyyy HH:mm";
        }
    }
}
