using System;

namespace Monitor.ComponentModel
{
    /// <summary>
    /// Both properties share T, so the formatted value has the raw value's type.
    /// </summary>
    public class AggregateResultImpersonator<T>
    {
        public T Value { get; set; } //string, Money, Money?, int, int?, DateTime, etc
        public T FormattedValue { get; set; } //string, Money, Money?, int, int?, DateTime, etc
    }
}
