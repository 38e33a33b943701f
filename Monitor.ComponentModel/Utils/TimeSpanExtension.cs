/*
 * Rounds a time span to whole seconds with halves going away from zero, so 1.5 s becomes 2 s and
 * -1.5 s becomes -2 s.
 */
namespace Monitor.ComponentModel.Utils
{
    using System;

    public static class TimeSpanExtension
    {
        public static TimeSpan ToSeconds(this TimeSpan ts)
        {
            return TimeSpan.FromSeconds(Math.Round(ts.TotalSeconds, 0, MidpointRounding.AwayFromZero));
        }
    }
}
