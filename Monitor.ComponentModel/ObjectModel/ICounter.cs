namespace Monitor.ComponentModel.ObjectModel
{
    /// <summary>
    /// A value that steps to its next value on each Increment.
    /// </summary>
    public interface ICounter<T> : IValueProxy<T>
    {
        ICounter<T> Increment();
    }
}
