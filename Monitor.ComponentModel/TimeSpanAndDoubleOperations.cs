/*
 * Scales a TimeSpan by a double factor; Add and Subtract always throw InvalidOperationException.
 */
using System;
using Monitor.ComponentModel.ObjectModel;

namespace Monitor.ComponentModel
{
    public sealed class TimeSpanAndDoubleOperations : Singleton<TimeSpanAndDoubleOperations>,
        IBasicArithmeticOperations<TimeSpan, double>
    {
        public TimeSpan Add(TimeSpan a, double b)
        {
            throw new InvalidOperationException("This operator is not defined for these datatypes.");
        }

        public TimeSpan Subtract(TimeSpan a, double b)
        {
            throw new InvalidOperationException("This operator is not defined for these datatypes.");
        }

        public TimeSpan Multiply(TimeSpan a, double b)
        {
            // Works through TotalHours as a double: 2 hours times 1.5 gives 3 hours.
            return TimeSpan.FromHours(a.TotalHours * b);
        }

        public TimeSpan Divide(TimeSpan a, double b)
        {
            // A zero b gives an infinite or NaN hour count, which FromHours rejects with an
            // exception.
            return TimeSpan.FromHours(a.TotalHours / b);
        }
    }
}
