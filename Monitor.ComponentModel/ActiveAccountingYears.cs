/*
 * Holds a list of accounting-year selections. Two instances are equal when their lists hold equal
 * selections in the same order, using the date-only equality of AccountingYearSelection.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Monitor.ComponentModel
{
    public class ActiveAccountingYears : IEquatable<ActiveAccountingYears>
    {
        public ActiveAccountingYears()
        {
            Years = new List<AccountingYearSelection>();
        }

        public IList<AccountingYearSelection> Years { get; set; }

        public override bool Equals(object obj)
        {
            return Equals(obj as ActiveAccountingYears);
        }

        public bool Equals(ActiveAccountingYears other)
        {
            // A null Years list on either side makes SequenceEqual throw ArgumentNullException.
            return other != null &&
                   Enumerable.SequenceEqual(Years, other.Years);
        }

        public override int GetHashCode()
        {
            return 1;
        }
    }
}
