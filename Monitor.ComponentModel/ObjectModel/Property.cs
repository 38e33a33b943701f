/*
 * Adds a settable Value and a change event to ReadOnlyProperty<T>. The setter hides the base
 * property, so code holding a ReadOnlyProperty<T> reference can only read the value.
 */
using System;
using System.Diagnostics;

namespace Monitor.ComponentModel.ObjectModel
{
    [DebuggerDisplay("Property(writable)={Value}")]
    public class Property<T> : ReadOnlyProperty<T>, IReadWriteProperty<T>
        where T : IComparable<T>
    {
        public Property()
            : this(default(T))
        {
        }

        public Property(T initialValue)
            : base(initialValue)
        {
        }

        public new T Value
        {
            get { return base.Value; }
            set
            {
                // The comparison runs only when there are subscribers. The event fires before
                // SetValue, so a handler that reads Value still sees the old value. Setting 5 over
                // 5 raises nothing, but the value is still stored.
                if (ValueChanged != null)
                {
                    if (Value == null ? value != null : Value.CompareTo(value) != 0)
                    {
                        ValueChanged(this, new ValueChangedEventArgs<T>(Value, value));
                    }
                }
                SetValue(value);
            }
        }

        public event EventHandler<ValueChangedEventArgs<T>> ValueChanged;
    }
}
