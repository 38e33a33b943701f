/*
 * Describes one accounting period by its date range, status text and flags. Equality depends only
 * on StartDate and EndDate, so two selections with different descriptions or flags still compare
 * equal.
 */
using System;

namespace Monitor.ComponentModel
{
    public class AccountingYearSelection : IEquatable<AccountingYearSelection>
    {
        public static string DefaultAccountingYearUpdateServiceIdentifier = "F70536FE-7BA5-45FC-B7FE-A01E9A0A7DB0";

        public string Status { get; set; }
        public string Description { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public DateTime ActivePeriodMiddleDate { get; set; }
        public bool IsDefault { get; set; }
        public bool IsCurrent { get; set; }
        public string PeriodStatus { get; set; }

        public override string ToString()
        {
            return $"{Description} - {Status}";
        }

        public DateTime GetMonth()
        {
            // Only the whole days of the span count. Half of them, rounded away from zero, is
            // added to StartDate. For example, Jan 1 to Jan 4 is 3 days, which halves to 1.5 and
            // rounds to 2, giving Jan 3.
            int middleOffset = (int)decimal.Round((EndDate - StartDate).Days / 2.0M, 0, MidpointRounding.AwayFromZero);
            return StartDate.AddDays(middleOffset);
        }

        public bool Equals(AccountingYearSelection other)
        {
            return other != null &&
                   StartDate == other.StartDate &&
                   EndDate == other.EndDate;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as AccountingYearSelection);
        }

        public override int GetHashCode()
        {
            return 1;
        }
    }
}
