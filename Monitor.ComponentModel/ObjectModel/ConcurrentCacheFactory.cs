/*
 * Each call creates a new, empty ConcurrentCache typed by the caller's key and value.
 */
namespace Monitor.ComponentModel.ObjectModel
{
    public class ConcurrentCacheFactory : IConcurrentCacheFactory
    {
        public IConcurrentCache<TKey, TValue> CreateInstance<TKey, TValue>()
        {
            return new ConcurrentCache<TKey, TValue>();
        }
    }
}
