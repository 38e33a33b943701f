/*
 * TimeSpan arithmetic for IBasicArithmeticOperations<TimeSpan>. Add and Subtract use the TimeSpan
 * methods, which throw OverflowException when the result falls outside the TimeSpan range.
 * Multiply and Divide always throw NotSupportedException.
 */
using System;
using Monitor.ComponentModel.ObjectModel;

namespace Monitor.ComponentModel
{
    public sealed class BasicTimeSpanOperations : Singleton<BasicTimeSpanOperations>,
        IBasicArithmeticOperations<TimeSpan>
    {
        public TimeSpan Add(TimeSpan a, TimeSpan b)
        {
            return a.Add(b);
        }

        public TimeSpan Subtract(TimeSpan a, TimeSpan b)
        {
            return a.Subtract(b);
        }

        public TimeSpan Multiply(TimeSpan a, TimeSpan b)
        {
            throw new NotSupportedException("This operation is not applicable on TimeSpan");
        }

        public TimeSpan Divide(TimeSpan a, TimeSpan b)
        {
            throw new NotSupportedException("This operation is not applicable on TimeSpan");
        }
    }
}
