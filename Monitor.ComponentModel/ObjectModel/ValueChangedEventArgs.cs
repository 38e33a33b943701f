/*
 * Carries the old and new values of a change as read-only fields; Property<T> raises it before the
 * new value is stored.
 */
namespace Monitor.ComponentModel.ObjectModel
{
    using System;
    public class ValueChangedEventArgs<T> : EventArgs
    {
        public readonly T OldValue;

        public readonly T NewValue;

        public ValueChangedEventArgs(T oldValue, T newValue)
        {
            OldValue = oldValue;
            NewValue = newValue;
        }
    }
}
