/*
 * A property that exposes its value for reading only.
 */
namespace Monitor.ComponentModel.ObjectModel
{
    public interface IReadOnlyProperty<T>
    {
        T Value { get; }
    }
}
