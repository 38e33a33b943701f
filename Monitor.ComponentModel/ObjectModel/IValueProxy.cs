using System;

namespace Monitor.ComponentModel.ObjectModel
{
    /// <summary>
    /// Stands for a value that is produced on demand; proxies compare by their values.
    /// </summary>
    public interface IValueProxy<T> : IComparable, IComparable<IValueProxy<T>>
    {
        T Value { get; }

        bool IsDefined { get; }

        /// <summary>
        /// Makes the value ready for use and returns it.
        /// </summary>
        T PrepareAndGetSourceValue();
    }
}
