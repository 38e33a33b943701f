/*
 * Represents an instant as a UTC time paired with a time zone, and derives local views from that
 * pair. Comparison, equality and hashing use only the UTC instant, so the same moment in two zones
 * counts as equal. AddDays, StartOfDay and ChangeLocalTimeOfDay work on the local clock and
 * rebuild through FromLocalTime, which picks the zone's offset for the new wall time. Add instead
 * works on UTC: across a one-hour spring-forward change, adding 24 hours from 12:00 lands on 13:00
 * local, while AddDays(1) stays at 12:00.
 */
using System;
using System.Globalization;

namespace Monitor.ComponentModel.Time
{
    public readonly struct DateTimeZone : IComparable<DateTimeZone>, IEquatable<DateTimeZone>, IFormattable
    {
        private readonly TimeZoneInfo timeZone;

        public DateTime UtcTime { get; }
        public TimeZoneInfo TimeZone
        {
            get
            {
                // A default instance has no zone and is then treated as UTC.
                return timeZone ?? TimeZoneInfo.Utc;
            }
        }

        private DateTimeZone(DateTime utcTime, TimeZoneInfo timeZone)
        {
            UtcTime = utcTime;
            this.timeZone = timeZone;
        }

        public DateTime LocalTime => TimeZoneInfo.ConvertTimeFromUtc(UtcTime, TimeZone);
        public DateTimeZone StartOfDay => FromLocalTime(LocalTime.Date, TimeZone);
        public DateOnly LocalDate
        {
            get
            {
                var localTime = LocalTime;
                return new DateOnly(localTime.Year, localTime.Month, localTime.Day);
            }
        }
        public DateOnly UtcDate => new DateOnly(UtcTime.Year, UtcTime.Month, UtcTime.Day);

        public static DateTimeZone Epoch => new DateTimeZone(new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc), TimeZoneInfo.Utc);

        public DateTimeZone ConvertToTimeZone(TimeZoneInfo targetZone)
        {
            return FromUtcTime(UtcTime, targetZone);
        }

        public DateTimeOffset AsDateTimeOffset()
        {
            var localTime = LocalTime;
            // The offset is looked up at the UTC instant, so it matches the local time just
            // computed even on ambiguous hours.
            TimeSpan offset = TimeZone.GetUtcOffset(UtcTime);
            return new DateTimeOffset(localTime, offset);
        }

        public DateTimeZone Add(TimeSpan time)
        {
            return FromUtcTime(UtcTime.Add(time), TimeZone);
        }

        public DateTimeZone AddDays(int fullDays)
        {
            return FromLocalTime(LocalTime.AddDays(fullDays), TimeZone);
        }

        public DateTimeZone ChangeLocalTimeOfDay(TimeSpan timeOfDay)
        {
            // Only the Hours, Minutes, Seconds and Milliseconds components are used, so whole days
            // are ignored: a span of one day and two hours sets 02:00.
            return FromLocalTime(new DateTime(LocalTime.Year, LocalTime.Month, LocalTime.Day, timeOfDay.Hours, timeOfDay.Minutes, timeOfDay.Seconds, timeOfDay.Milliseconds), TimeZone);
        }

        public DateTimeZone ChangeLocalTimeOfDay(int hour, int minutes, int seconds = 0)
        {
            return ChangeLocalTimeOfDay(new TimeSpan(hour, minutes, seconds));
        }

        public DateTimeZone ChangeUtcTimeOfDay(TimeSpan timeOfDay)
        {
            // The raw field is passed, so a missing zone stays missing rather than becoming UTC.
            return new DateTimeZone(new DateTime(UtcTime.Year, UtcTime.Month, UtcTime.Day, timeOfDay.Hours, timeOfDay.Minutes, timeOfDay.Seconds, timeOfDay.Milliseconds, DateTimeKind.Utc), timeZone);
        }

        public override bool Equals(object obj)
        {
            if (obj is DateTimeZone)
            {
                var other = (DateTimeZone)obj;
                return Equals(other);
            }
            return false;
        }

        public int CompareTo(DateTimeZone other) => UtcTime.CompareTo(other.UtcTime);
        public override int GetHashCode() => UtcTime.GetHashCode();
        public bool Equals(DateTimeZone other) => CompareTo(other) == 0;

        public static bool operator ==(DateTimeZone a, DateTimeZone b) => a.Equals(b);
        public static bool operator !=(DateTimeZone a, DateTimeZone b) => !(b == a);
        public static bool operator <(DateTimeZone a, DateTimeZone b) => a.CompareTo(b) < 0;
        public static bool operator >(DateTimeZone a, DateTimeZone b) => a.CompareTo(b) > 0;
        public static bool operator <=(DateTimeZone a, DateTimeZone b) => a.CompareTo(b) <= 0;
        public static bool operator >=(DateTimeZone a, DateTimeZone b) => a.CompareTo(b) >= 0;

        public static DateTimeZone FromUtcTime(DateTime dateTimeInUtc, TimeZoneInfo timeZone)
        {
            // SpecifyKind only relabels: a value holding local clock time would be read as UTC
            // without conversion.
            return new DateTimeZone(DateTime.SpecifyKind(dateTimeInUtc, DateTimeKind.Utc), timeZone);
        }

        /// <summary>
        /// Time will be 00:00 for this instant
        /// </summary>
        public static DateTimeZone FromDateOnly(DateOnly localDate, TimeZoneInfo timeZone)
        {
            return FromLocalTime(localDate.ToDateTime(), timeZone);
        }

        public static DateTimeZone FromLocalTime(DateTime dateTimeInZone, TimeZoneInfo timeZone)
        {
            // Forcing Unspecified kind makes GetUtcOffset read the value as wall time in timeZone,
            // and lets the DateTimeOffset constructor accept any offset. An ambiguous time gets
            // the standard offset.
            var local = DateTime.SpecifyKind(dateTimeInZone, DateTimeKind.Unspecified);
            TimeSpan offset = timeZone.GetUtcOffset(local);
            var dateWithOffset = new DateTimeOffset(local, offset);

            return FromDateTimeOffset(dateWithOffset, timeZone);
        }

        /// <summary>
        /// Same path as FromLocalTime, which FromDate and FromDateOnly call directly.
        /// </summary>
        public static DateTimeZone FromLocalDate(DateOnly dateInZone, TimeZoneInfo timeZone)
        {
            var local = DateTime.SpecifyKind(dateInZone.ToDateTime(), DateTimeKind.Unspecified);
            TimeSpan offset = timeZone.GetUtcOffset(local);
            var dateWithOffset = new DateTimeOffset(local, offset);
            return FromDateTimeOffset(dateWithOffset, timeZone);
        }

        public static DateTimeZone FromDate(DateOnly date, TimeZoneInfo timeZone)
        {
            return FromLocalTime(date.ToDateTime(), timeZone);
        }

        public static DateTimeZone FromDateTimeOffset(DateTimeOffset dateTimeOffset, TimeZoneInfo timeZone)
        {
            return new DateTimeZone(dateTimeOffset.UtcDateTime, timeZone);
        }

        /// <summary>
        /// Captured from the system clock in UTC; the zone only affects how it is shown.
        /// </summary>
        public static DateTimeZone CurrentTime(TimeZoneInfo timeZone) => new DateTimeZone(DateTime.UtcNow, timeZone);

        public string ToString(string format, IFormatProvider formatProvider)
        {
            // Renders the local time, then "@" and the zone id. The default ToString uses the
            // sortable "s" pattern with invariant culture.
            return $"{LocalTime.ToString(format, formatProvider)}@{TimeZone.Id}";
        }

        public override string ToString()
        {
            return ToString("s", CultureInfo.InvariantCulture);
        }
    }
}
