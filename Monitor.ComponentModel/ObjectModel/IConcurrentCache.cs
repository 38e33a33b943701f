/*
 * A keyed cache whose add and lookup both report success as a bool.
 */
namespace Monitor.ComponentModel.ObjectModel
{
    public interface IConcurrentCache<TKey, TValue>
    {
        bool TryAdd(TKey key, TValue value);

        bool TryGetValue(TKey key, out TValue value);
    }
}
