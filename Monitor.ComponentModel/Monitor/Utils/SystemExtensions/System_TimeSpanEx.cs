/*
 * TimeSpan helpers: Min and Max by ticks, rounding that delegates to ComponentModel.Math, and
 * conversion of a TimeSpan or nullable TimeSpan into a decimal count of a chosen unit.
 */
using System;
using System.Linq;
using static Monitor.ComponentModel.Math;

namespace Monitor.Utils.SystemExtensions
{
    public static class TimeSpanEx
    {
        public static TimeSpan Min(TimeSpan t1, TimeSpan t2)
        {
            // Comparing raw ticks gives an exact result for spans of any sign.
            return new TimeSpan(ComponentModel.Math.Min(t1.Ticks, t2.Ticks));
        }

        public static TimeSpan Max(TimeSpan t1, TimeSpan t2)
        {
            return new TimeSpan(ComponentModel.Math.Max(t1.Ticks, t2.Ticks));
        }
    }

    public static class System_TimeSpan_Extensions
    {
        public static TimeSpan Round(this TimeSpan @this, TimeRoundingBase roundingBase)
        {
            return ComponentModel.Math.Round(@this, roundingBase);
        }

        public static decimal AsDecimal(this TimeSpan @this, TimeRoundingBase convertingBase)
        {
            switch (convertingBase)
            {
                case TimeRoundingBase.None:
                    // None returns the raw tick count rather than a unit count, so one second
                    // gives 10,000,000.
                    return @this.Ticks;

                case TimeRoundingBase.MilliSecond:
                    // The fractional part is kept, so 90 seconds converted with Minute gives 1.5.
                    return (decimal)@this.TotalMilliseconds;

                case TimeRoundingBase.Second:
                    return (decimal)@this.TotalSeconds;

                case TimeRoundingBase.Minute:
                    return (decimal)@this.TotalMinutes;

                case TimeRoundingBase.Hour:
                    return (decimal)@this.TotalHours;

                case TimeRoundingBase.Day:
                    return (decimal)@this.TotalDays;

                case TimeRoundingBase.Month:
                    // A TimeSpan carries no calendar, so months and years have no single length;
                    // both units are rejected with ArgumentOutOfRangeException.
                    throw new ArgumentOutOfRangeException(nameof(convertingBase), "TimeTruncation.Month is not supported");

                case TimeRoundingBase.Year:
                    throw new ArgumentOutOfRangeException(nameof(convertingBase), "TimeTruncation.Year is not supported");

                default:
                    throw new ComponentModel.UnknownSwitchCaseException<TimeRoundingBase>(convertingBase);
            }
        }

        public static decimal AsDecimal(this TimeSpan? @this, TimeRoundingBase convertingBase)
        {
            if (!@this.HasValue)
            {
                // A missing value counts as zero for every unit, including Month and Year, which
                // throw only when a value is present.
                return decimal.Zero;
            }
            else
            {
                return @this.Value.AsDecimal(convertingBase);
            }
        }
    }
}
