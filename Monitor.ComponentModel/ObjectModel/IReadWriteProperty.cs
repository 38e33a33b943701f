using System;

namespace Monitor.ComponentModel.ObjectModel
{
    /// <summary>
    /// A property whose value can be set; ValueChanged tells of each change.
    /// </summary>
    public interface IReadWriteProperty<T> : IReadOnlyProperty<T>
    {
        new T Value { get; set; }

        event EventHandler<ValueChangedEventArgs<T>> ValueChanged;
    }
}
