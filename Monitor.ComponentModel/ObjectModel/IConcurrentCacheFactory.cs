/*
 * Creates a keyed cache for any pair of key and value types.
 */
namespace Monitor.ComponentModel.ObjectModel
{
    public interface IConcurrentCacheFactory
    {
        IConcurrentCache<TKey, TValue> CreateInstance<TKey, TValue>();
    }
}
