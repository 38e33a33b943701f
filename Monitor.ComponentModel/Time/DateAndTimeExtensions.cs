/*
 * Converts between DateOnly, TimeOnly, DateTime and DateTimeOffset in terms of a TimeZoneInfo, and
 * maps zone ids for database dialects. Overloads taking ITimeZoneContext pass its TimeZone to the
 * TimeZoneInfo overloads. Nullable overloads return null for null and otherwise act as the plain
 * ones. Conversions rest on TimeZoneInfo.GetUtcOffset and its ConvertTime methods, whose
 * DateTimeKind rules apply here.
 */
using System;
using System.Linq.Expressions;
using TimeZoneConverter;

namespace Monitor.ComponentModel.Time
{
    public static class DateAndTimeExtensions
    {
        public static DateOnly ToDateOnly(this DateTimeOffset dateTime)
        {
            // Takes the calendar day in the value's own offset, not in UTC. For example, 01:00 at
            // +02:00 is 23:00 UTC the day before, yet gives the later day.
            return dateTime.Date.LocalDateTimeToDateOnly();
        }

        public static DateOnly LocalDateTimeToDateOnly(this DateTime dateTime)
        {
            return new DateOnly(dateTime.Year, dateTime.Month, dateTime.Day);
        }

        public static DateOnly? ToDateOnly(this DateTimeOffset? dateTime)
        {
            if (!dateTime.HasValue)
                return null;

            return dateTime.Value.ToDateOnly();
        }

        public static DateOnly? LocalDateTimeToDateOnly(this DateTime? dateTime)
        {
            if (!dateTime.HasValue)
                return null;

            return dateTime.Value.LocalDateTimeToDateOnly();
        }



        /// <summary>
        /// Puts the time of day on the Unix epoch day with Unspecified kind; sub-millisecond ticks
        /// are dropped.
        /// </summary>
        public static DateTime ToDateTime(this TimeOnly time)
        {
            return new DateTime(1970, 1, 1, time.Hour, time.Minute, time.Second, time.Millisecond);
        }


        public static DateTimeOffset FromDateOnly(this ITimeZoneContext timeZoneProvider, DateOnly date)
        {
            return timeZoneProvider.TimeZone.FromDateOnly(date);
        }

        public static DateTimeOffset FromDateOnly(this TimeZoneInfo timeZoneInfo, DateOnly date)
        {
            // Midnight with Unspecified kind, so GetUtcOffset reads it as wall time in the zone
            // and the offset is the one in force then.
            DateTime dateWithoutHours = new DateTime(date.Year, date.Month, date.Day);
            TimeSpan offset = timeZoneInfo.GetUtcOffset(dateWithoutHours);
            return new DateTimeOffset(dateWithoutHours, offset);
        }

        public static DateTimeOffset? FromDateOnly(this TimeZoneInfo timeZoneInfo, DateOnly? date)
        {
            if (!date.HasValue)
                return null;

            DateTime dateWithoutHours = new DateTime(date.Value.Year, date.Value.Month, date.Value.Day);
            TimeSpan offset = timeZoneInfo.GetUtcOffset(dateWithoutHours);
            return new DateTimeOffset(dateWithoutHours, offset);
        }

        public static DateTimeOffset FromDateOnly(this ITimeZoneContext timeZoneProvider, DateTime dateTime)
        {
            return timeZoneProvider.TimeZone.FromDateOnly(dateTime);
        }

        public static DateTimeOffset FromDateOnly(this TimeZoneInfo timeZoneInfo, DateTime dateTime)
        {
            // Keeps the time of day as given. The DateTimeOffset constructor throws if dateTime is
            // Utc kind with a non-zero offset, or Local kind with an offset differing from the
            // machine's.
            TimeSpan offset = timeZoneInfo.GetUtcOffset(dateTime);
            return new DateTimeOffset(dateTime, offset);
        }




        public static DateTimeOffset FromUtcDateTime(this ITimeZoneContext timeZoneProvider, DateTime date)
        {
            return timeZoneProvider.TimeZone.FromUtcDateTime(date);
        }

        public static DateTimeOffset FromUtcDateTime(this TimeZoneInfo timeZoneInfo, DateTime date)
        {
            // SpecifyKind relabels the ticks as UTC whatever their kind, then ConvertTime shows
            // the same instant in the zone: 12:00 in a +02:00 zone becomes 14:00+02:00.
            var utcRegardedDateTime = new DateTimeOffset(DateTime.SpecifyKind(date, DateTimeKind.Utc), TimeSpan.Zero);
            return TimeZoneInfo.ConvertTime(utcRegardedDateTime, timeZoneInfo);
        }


        public static DateTimeOffset FromLocalDateTimeToUtc(this ITimeZoneContext timeZoneProvider, DateTime localDateTime)
        {
            var utcDateTime = FromLocalDateTimeToUtc(timeZoneProvider.TimeZone, localDateTime);
            return new DateTimeOffset(utcDateTime, TimeSpan.Zero);
        }

        public static DateTime FromUtcToLocalDateTime(this TimeZoneInfo timeZoneInfo, DateTime utcDateTime)
        {
            // ConvertTimeFromUtc throws ArgumentException when utcDateTime has Local kind.
            return TimeZoneInfo.ConvertTimeFromUtc(utcDateTime, timeZoneInfo);
        }

        public static DateTime FromLocalDateTimeToUtc(this TimeZoneInfo localTimeZone, DateTime localDateTime)
        {
            // ConvertTimeToUtc throws for a time the zone skips, and takes an ambiguous time as
            // standard time.
            return TimeZoneInfo.ConvertTimeToUtc(localDateTime, localTimeZone);
        }

        public static DateTimeOffset? FromUtcDateTime(this ITimeZoneContext timeZoneProvider, DateTime? date)
        {
            return timeZoneProvider.TimeZone.FromUtcDateTime(date);
        }

        public static DateTimeOffset? FromUtcDateTime(this TimeZoneInfo timeZoneInfo, DateTime? date)
        {
            if (!date.HasValue)
                return null;

            var utcRegardedDateTime = new DateTimeOffset(DateTime.SpecifyKind(date.Value, DateTimeKind.Utc), TimeSpan.Zero);
            return TimeZoneInfo.ConvertTime(utcRegardedDateTime, timeZoneInfo);
        }




        public static bool IsBefore(this TimeOnly timeOnly, DateTime dateTime)
        {
            // Utc input is rejected because only the wall-clock time of day is compared; Local and
            // Unspecified values are both read as given.
            if (dateTime.Kind == DateTimeKind.Utc)
                throw new ArgumentException("Utc dates are not supported", nameof(dateTime));

            // Milliseconds of dateTime are dropped, so 08:00 against 08:00:00.500 compares equal
            // and gives false.
            var value = new TimeOnly(dateTime.Hour, dateTime.Minute, dateTime.Second);
            return timeOnly.CompareTo(value) < 0;
        }

        public static bool IsBefore(this TimeOnly timeOnly, DateTimeOffset dateTime)
        {
            // DateTimeOffset.DateTime has Unspecified kind, so this never throws and compares the
            // clock time in the value's own offset.
            return timeOnly.IsBefore(dateTime.DateTime);
        }
        public static string GetTimeZoneId(this ITimeZoneContext timeZoneProvider, MonitorDatabaseDialect dialect)
        {
            return timeZoneProvider.TimeZone.GetTimeZoneId(dialect);
        }
        public static string GetTimeZoneId(this TimeZoneInfo timeZoneInfo, MonitorDatabaseDialect dialect)
        {
            string id = timeZoneInfo.Id;
            if (dialect == MonitorDatabaseDialect.PostgreSql)
            {
                // For PostgreSQL the Windows zone id becomes an IANA id using the "001" territory,
                // CLDR's default mapping; other dialects keep Id unchanged.
                id = TZConvert.WindowsToIana(id, "001");
            }

            return id;
        }

        public static DateTimeOffset? UtcToDateTimeOffset(this DateTime? dateTime)
        {
            if (!dateTime.HasValue)
                return null;
            return UtcToDateTimeOffset(dateTime.Value);
        }

        public static DateTimeOffset UtcToDateTimeOffset(this DateTime dateTime)
        {
            return new DateTimeOffset(dateTime, TimeSpan.Zero);
        }
    }
}
