using System.Runtime;

namespace Monitor.ComponentModel.Utils
{
    using System;

    /// <summary>
    /// Works on ticks in decimal to avoid the binary rounding of the double Total properties.
    /// </summary>
    public static class TimeSpanHelper
    {
        [TargetedPatchingOptOut("Performance")]
        public static decimal MultiplyAndConvert(TimeSpan timeSpan, decimal factor, long ticksPerUnit)
        {
            // For example, 90 minutes with factor 2 and TimeSpan.TicksPerHour gives 3.
            return factor * (decimal) timeSpan.Ticks / ticksPerUnit;
        }

        /// <summary>
        /// Multiplies the time span by a decimal factor.
        /// </summary>
        [TargetedPatchingOptOut("Performance")]
        public static TimeSpan Multiply(TimeSpan timeSpan, decimal factor)
        {
            // The cast truncates toward zero, and a product outside the long range throws
            // OverflowException.
            return new TimeSpan((long)(factor * timeSpan.Ticks));
        }

        /// <summary>
        /// Divides the time span by a decimal divisor.
        /// </summary>
        [TargetedPatchingOptOut("Performance")]
        public static TimeSpan Divide(TimeSpan timeSpan, decimal divisor)
        {
            // A zero divisor throws DivideByZeroException; the cast truncates toward zero.
            return new TimeSpan((long)(timeSpan.Ticks / divisor));
        }
        
        /// <summary>
        /// Gets the ratio between two time spans as a decimal number.
        /// </summary>
        [TargetedPatchingOptOut("Performance")]
        public static decimal Factor(TimeSpan timeSpan, TimeSpan divisor)
        {
            // A zero-length divisor throws DivideByZeroException.
            return timeSpan.Ticks / (decimal)divisor.Ticks;
        }

        /// <summary>
        /// Gets the total hours.
        /// </summary>
        /// <param name="timeSpan">The time span.</param>
        [TargetedPatchingOptOut("Performance")]
        public static decimal GetTotalHours(this TimeSpan timeSpan)
        {
            // Exact for any tick count, for example 90 minutes gives 1.5.
            return timeSpan.Ticks / (decimal)TimeSpan.TicksPerHour;
        }
        /// <summary>
        /// Gets the total minutes.
        /// </summary>
        /// <param name="timeSpan">The time span.</param>
        [TargetedPatchingOptOut("Performance")]
        public static decimal GetTotalMinutes(this TimeSpan timeSpan)
        {
            return timeSpan.Ticks / (decimal)TimeSpan.TicksPerMinute;
        }
        /// <summary>
        /// Gets the total days.
        /// </summary>
        /// <param name="timeSpan">The time span.</param>
        [TargetedPatchingOptOut("Performance")]
        public static decimal GetTotalDays(this TimeSpan timeSpan)
        {
            return timeSpan.Ticks / (decimal)TimeSpan.TicksPerDay;
        }
        /// <summary>
        /// Gets the total seconds.
        /// </summary>
        /// <param name="timeSpan">The time span.</param>
        [TargetedPatchingOptOut("Performance")]
        public static decimal GetTotalSeconds(this TimeSpan timeSpan)
        {
            return timeSpan.Ticks / (decimal)TimeSpan.TicksPerSecond;
        }

        [TargetedPatchingOptOut("Performance")]
        public static TimeSpan GetTotalHours(this decimal value)
        {
            // For example, 1.5 gives 90 minutes. Fractions below one tick are truncated, and
            // values beyond the long range throw OverflowException.
            return new TimeSpan((long)(value * TimeSpan.TicksPerHour));
        }

        [TargetedPatchingOptOut("Performance")]
        public static TimeSpan GetTotalDays(this decimal value)
        {
            return new TimeSpan((long)(value * TimeSpan.TicksPerDay));
        }


        [TargetedPatchingOptOut("Performance")]
        public static TimeSpan GetTotalMinutes(this decimal value)
        {
            return new TimeSpan((long)(value * TimeSpan.TicksPerMinute));
        }

        [TargetedPatchingOptOut("Performance")]
        public static TimeSpan GetTotalSeconds(this decimal value)
        {
            return new TimeSpan((long)(value * TimeSpan.TicksPerSecond));
        }

    }
}
