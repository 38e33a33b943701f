/*
 * Static helpers that choose between two DateTime values.
 */
using System;

namespace Monitor.ComponentModel
{
    public static class DateTimeEx
    {
        /// <summary>
        /// Returns the later value. On a tie it returns value2, which matters only for its Kind,
        /// because DateTime comparison ignores Kind.
        /// </summary>
        public static DateTime Max(DateTime value1, DateTime value2)
        {
            if (value1 <= value2)
                return value2;
            return value1;
        }

        public static DateTime Min(DateTime value1, DateTime value2)
        {
            if (value1 >= value2)
                return value2;
            return value1;
        }

        /// <summary>
        /// Chooses by value1's weekday: on Sunday the later of the two, on Monday the earlier, and
        /// on any other day value1 unchanged.
        /// </summary>
        public static DateTime Round(DateTime value1, DateTime value2)
        {
            if (value1.DayOfWeek == DayOfWeek.Sunday)
            {
                return Max(value1, value2);
            }

            if (value1.DayOfWeek == DayOfWeek.Monday)
            {
                return Min(value1, value2);
            }
            return value1;
        }
    }
}
