/*
 * Builds rows describing every system time zone's UTC offset and daylight period, one per year,
 * with offsets stored in minutes. Zones without adjustment rules or daylight saving get a single
 * row over the whole range, with zero delta. For the others, GetTimeZones probes each year from
 * 1970 through 2100 twice, at the start of January and of May. GetNextTransition finds the next
 * transition on or after each probe from the first adjustment rule whose years cover it, and
 * GetAdjustmentDate turns a rule's transition into a calendar date.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Monitor.ComponentModel.Time
{
    public class MonitorTimeZoneInfo
    {
        public long Id { get; set; }
        public string? Name { get; set; }
        public int? Year { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public double BaseUTCOffset { get; set; }
        public double DayLightDelta { get; set; }
    }

    public class SqlAnywhereTimeZoneInfoHelper
    {
        public static IEnumerable<MonitorTimeZoneInfo> GetTimeZones()
        {
            long id = 1;
            var timezones = TimeZoneInfo.GetSystemTimeZones();
            foreach (var timezone in timezones)
            {
                DateTime startDate = new DateTime(1970, 1, 1);
                DateTime endDate = new DateTime(1970, 5, 1);
                DateTime stopDate = new DateTime(2100, 12, 31, 23, 59, 59);

                // The row uses the zone's current base offset and is labelled with the first year
                // of the range.
                if (timezone.GetAdjustmentRules().Length == 0 || !timezone.SupportsDaylightSavingTime)
                {
                    yield return CreateMonitorTimeZoneInfo(id++, timezone.Id, startDate, stopDate, timezone.BaseUtcOffset, TimeSpan.Zero, startDate.Year);
                    continue;
                }

                do
                {
                    // Ids are taken before the row is checked, so skipped years leave gaps in the
                    // numbering.
                    var timezoneInfo = GetTimeZoneInfo(id++, timezone.Id, startDate, endDate, timezone);
                    startDate = startDate.AddYears(1);
                    endDate = endDate.AddYears(1);
                    // Rows are dropped when either probe found no covering rule.
                    if (timezoneInfo.StartDate.HasValue && timezoneInfo.EndDate.HasValue)

                        yield return timezoneInfo;
                }
                while (endDate < stopDate);
            }
        }

        private static MonitorTimeZoneInfo CreateMonitorTimeZoneInfo(long id, string name, DateTime? startDate, DateTime? endDate, TimeSpan baseUTCOffset, TimeSpan dayLightDelta, int year)
        {
            return new MonitorTimeZoneInfo
            {
                Id = id,
                Name = name,
                Year = year,
                StartDate = startDate,
                EndDate = endDate,
                BaseUTCOffset = baseUTCOffset.TotalMinutes,
                DayLightDelta = dayLightDelta.TotalMinutes,
            };
        }

        private static MonitorTimeZoneInfo GetTimeZoneInfo(long id, string name, DateTime startDate, DateTime endDate, TimeZoneInfo timeZone)
        {
            var startTransition = GetNextTransition(startDate, timeZone, out var baseUTCOffset, out var delta);
            // Only the second lookup's delta is kept, and the base offset written to the row is
            // the zone's own BaseUtcOffset, not the rule's delta.
            var endTransition = GetNextTransition(endDate, timeZone, out baseUTCOffset, out delta);

            return CreateMonitorTimeZoneInfo(id, name, startTransition, endTransition, timeZone.BaseUtcOffset, delta, startTransition?.Year ?? 0);
        }

        private static DateTime? GetNextTransition(DateTime asOfTime, TimeZoneInfo timeZone, out TimeSpan baseUtcOffset, out TimeSpan daylightDelta)
        {
            baseUtcOffset = TimeSpan.Zero;
            daylightDelta = TimeSpan.Zero;

            if (timeZone.GetAdjustmentRules().Length == 0)
            {
                return null;
            }

            var asOfYear = asOfTime.Year;
            TimeZoneInfo.AdjustmentRule? thisYearRule = null;
            DateTime thisYearStartTransition, thisYearEndTransition;

            foreach (var rule in timeZone.GetAdjustmentRules())
            {
                // Rules are matched by year only, so the first rule whose start and end years
                // include the probe year wins.
                if (rule.DateStart.Year <= asOfYear && rule.DateEnd.Year >= asOfYear)
                {
                    thisYearRule = rule;
                    break;
                }
            }

            if (thisYearRule == null)
                return null;

            // With a March start and October end, the January probe returns the March start and
            // the May probe the October end, so the row spans the daylight period. With an October
            // start and April end, the January probe returns April and the May probe October, so
            // the row spans the part outside daylight time.
            thisYearStartTransition = GetAdjustmentDate(thisYearRule.DaylightTransitionStart, asOfYear);
            thisYearEndTransition = GetAdjustmentDate(thisYearRule.DaylightTransitionEnd, asOfYear);

            // Returns the earlier of this year's start and end that has not passed yet,
            // otherwise next year's start.
            if (thisYearStartTransition >= asOfTime && (thisYearEndTransition < asOfTime || thisYearStartTransition <= thisYearEndTransition))
            {
                baseUtcOffset = thisYearRule.BaseUtcOffsetDelta;
                daylightDelta = thisYearRule.DaylightDelta;
                return thisYearStartTransition;
            }

            if (thisYearEndTransition >= asOfTime)
            {
                baseUtcOffset = thisYearRule.BaseUtcOffsetDelta;
                daylightDelta = thisYearRule.DaylightDelta;
                return thisYearEndTransition;
            }

            // If no rule covers the next year, thisYearRule keeps the current year's rule.
            asOfYear++;

            foreach (var nextYearRule in timeZone.GetAdjustmentRules())
            {
                if (nextYearRule.DateStart.Year <= asOfYear && nextYearRule.DateEnd.Year >= asOfYear)
                {
                    thisYearRule = nextYearRule;
                    break;
                }
            }

            thisYearStartTransition = GetAdjustmentDate(thisYearRule.DaylightTransitionStart, asOfYear);

            baseUtcOffset = thisYearRule.BaseUtcOffsetDelta;
            daylightDelta = thisYearRule.DaylightDelta;

            return thisYearStartTransition;
        }

        private static DateTime GetAdjustmentDate(TimeZoneInfo.TransitionTime transitionTime, int year)
        {
            if (transitionTime.IsFixedDateRule)
                return new DateTime(year, transitionTime.Month, transitionTime.Day);

            Calendar cal = CultureInfo.InvariantCulture.Calendar;
            // Worked case: week 2, Sunday, in a month starting on Wednesday gives firstWeek 8 and
            // day 8 + (7 - 3 + 0) = 12, the second Sunday.
            int firstWeek = transitionTime.Week * 7 - 6;
            int firstDayOfWeek = (int)cal.GetDayOfWeek(new DateTime(year, transitionTime.Month, 1));
            int transitionDay;
            int changeDayOfWeek = (int)transitionTime.DayOfWeek;

            if (firstDayOfWeek <= changeDayOfWeek)
                transitionDay = firstWeek + (changeDayOfWeek - firstDayOfWeek);
            else
                transitionDay = firstWeek + (7 - firstDayOfWeek + changeDayOfWeek);

            //Week 5 means the last occurrence in the month; if the computed day falls past the end of the month,
            //subtract 7 days to move it back into the month.
            if (transitionDay > cal.GetDaysInMonth(year, transitionTime.Month))
                transitionDay -= 7;

            return new DateTime(year, transitionTime.Month, transitionDay, transitionTime.TimeOfDay.Hour, transitionTime.TimeOfDay.Minute, transitionTime.TimeOfDay.Second);
        }
    }
}
