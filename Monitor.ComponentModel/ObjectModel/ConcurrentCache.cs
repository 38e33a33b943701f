/*
 * Wraps a ConcurrentDictionary and exposes only add-if-absent and lookup, so entries can be added
 * from several threads but are never replaced or removed through this type.
 */
using System.Collections.Concurrent;

namespace Monitor.ComponentModel.ObjectModel
{
    public class ConcurrentCache<TKey, TValue> : IConcurrentCache<TKey, TValue> 
    {
        private readonly ConcurrentDictionary<TKey, TValue> cache;

        public ConcurrentCache()
        {
            this.cache = new ConcurrentDictionary<TKey, TValue>();
        }

        public bool TryAdd(TKey key, TValue value)
        {
            return this.cache.TryAdd(key,value);
        }

        public bool TryGetValue(TKey key, out TValue value)
        {
            return this.cache.TryGetValue(key, out value);
        }
    }
}
