using System;
using System.Collections.Generic;

namespace Monitor.ComponentModel.Utils
{
    /// <summary>
    /// cache for non repeatable values for a key. 
    /// Once the object is created, it is stored for the key.
    /// It can also be cleared at any time if needed
    /// </summary>
    public class KeyValueCache
    {
        private readonly IDictionary<string, object> values;
        
        /// <summary>
        /// constructor for <see cref="KeyValueCache"/>
        /// </summary>
        public KeyValueCache()
        {
            // Keys are case-sensitive ordinal; a null key throws from the dictionary.
            values = new Dictionary<string, object>(StringComparer.Ordinal);
        }

        /// <summary>
        /// clears the cache values
        /// </summary>
        public void Clear()
        {
            values.Clear();
        }

        /// <summary>
        /// gets a cached value for a given key, and object is created if it doesn't exist
        /// </summary>
        /// <param name="key">key for lookup</param>
        /// <param name="valueCreator">how to create the object</param>
        /// <typeparam name="T">type of object</typeparam>
        /// <returns></returns>
        public T GetOrCreate<T>(string key, Func<T> valueCreator)
        {
            if (!values.TryGetValue(key, out var value))
            {
                // The creator runs only on a miss. If it throws, nothing is stored. A null result
                // is cached like any other value.
                value = values[key] = valueCreator();    
            }

            // Using one key with two different T throws InvalidCastException here.
            return (T) value;
        }
    }
}
