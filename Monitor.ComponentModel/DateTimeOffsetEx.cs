/*
 * Picks the later or the earlier of two DateTimeOffset values by comparing their UTC instants.
 */
using System;

namespace Monitor.ComponentModel
{
    public static class DateTimeOffsetEx
    {
        /// <summary>
        /// On equal instants value2 is returned, so its offset is kept even when value1's offset
        /// differs.
        /// </summary>
        public static DateTimeOffset Max(DateTimeOffset value1, DateTimeOffset value2)
        {
            if (value1 <= value2)
                return value2;
            return value1;
        }

        public static DateTimeOffset Min(DateTimeOffset value1, DateTimeOffset value2)
        {
            if (value1 >= value2)
                return value2;
            return value1;
        }
    }
}
