using System;

namespace Monitor.ComponentModel.Utils
{
    /// <summary>
    /// A simple key-value pair cache.
    /// </summary>
    public interface ISimpleCache<TKey, TValue> 
    {
        /// <summary>
        /// Obtains the cached value for a given key, if present in the cache. Otherwise
        /// it will compute its value.
        /// </summary>
        /// <param name="key">The key to lookup in the cache.</param>
        /// <param name="valueCreator">A function to use to generate a value if the entry
        /// is not present in the cache.</param>
        /// <returns>The new or existing cached value. May be null.</returns>
        TValue GetOrCreateValue(TKey key, Func<TKey, TValue> valueCreator);
    }
}
