/*
 * Converts DateOnly values into DateTime, DateTimeOffset and DateTimeZone forms, either at
 * midnight or at a given time of day. It also adds date subtraction and a validity check.
 */
using System;
using Monitor.ComponentModel.Time;

namespace System
{
    public static class DateOnlyExtensions
    {
        public static DateTime ToDateTime(this DateOnly date)
        {
            // This DateTime constructor gives DateTimeKind.Unspecified at midnight.
            return new DateTime(date.Year, date.Month, date.Day);
        }

        public static DateTime ToDateTime(this DateOnly date, TimeSpan timeOfDay)
        {
            // Only the Hours, Minutes, Seconds and Milliseconds parts of timeOfDay are used. Its
            // Days part and any ticks below a millisecond are dropped, so a span of one day and
            // two hours gives 02:00.
            return new DateTime(date.Year, date.Month, date.Day, timeOfDay.Hours, timeOfDay.Minutes, timeOfDay.Seconds, timeOfDay.Milliseconds);
        }

        public static DateTimeOffset ToUtcDateTimeOffset(this DateOnly date)
        {
            return new DateTimeOffset(date.Year, date.Month, date.Day, 0, 0, 0, TimeSpan.Zero);
        }

        public static DateTimeOffset ToDateTimeOffset(this DateOnly date, TimeZoneInfo timeZone)
        {
            var localDate = date.ToDateTime();
            // The offset is the zone's offset at local midnight of that date, so it follows the
            // daylight-saving rules in effect on that day.
            var utcOffset = timeZone.GetUtcOffset(localDate);
            return new DateTimeOffset(localDate, utcOffset);
        }

        public static DateTimeZone ToDateTimeZone(this DateOnly date, TimeZoneInfo timeZone)
        {
            return DateTimeZone.FromLocalTime(date.ToDateTime(), timeZone);
        }

        public static DateTimeZone ToDateTimeZone(this DateOnly date, TimeZoneInfo timeZone, TimeSpan localTimeOfDay)
        {
            return DateTimeZone.FromLocalTime(date.ToDateTime(localTimeOfDay), timeZone);
        }

        public static TimeSpan Subtract(this DateOnly a, DateOnly b)
        {
            // Both dates are taken at midnight, so the result is always a whole number of days.
            return a.ToDateTime() - b.ToDateTime();
        }

        public static DateTime? ToDateTime(this DateOnly? dateOnly)
        {
            return dateOnly?.ToDateTime();
        }

        public static bool IsValidDate(this DateOnly? date)
        {
            return date.HasValue && date.Value.IsValidDate();
        }

        public static bool IsValidDate(this DateOnly date)
        {
            // Only the two extreme values count as invalid; every other date passes.
            return date != DateOnly.MinValue
                && date != DateOnly.MaxValue;
        }
    }
}
