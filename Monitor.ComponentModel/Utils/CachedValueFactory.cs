using System;
using System.Collections.Generic;

namespace Monitor.ComponentModel.Utils
{
    /// <summary>
    /// The idea is this:
    /// 1) configured with function to convert keys to values
    /// 2) this instance can be used as a dictionary
    /// 3) when the value is missed, a new value is created, then
    ///    the value is cached afterward
    /// </summary>
    /// <typeparam name="TKey"></typeparam>
    /// <typeparam name="TValue"></typeparam>
    public class CachedValueFactory<TKey, TValue>
    {
        private readonly Func<TKey, TValue> valueFactory;
        /// <summary>
        /// A plain Dictionary with no locking; null keys throw.
        /// </summary>
        private readonly Dictionary<TKey, TValue> dict;
        public CachedValueFactory(Func<TKey, TValue> valueFactory)
        {
            this.valueFactory = valueFactory;
            dict = new Dictionary<TKey, TValue>();
        }

        public TValue this[TKey k] => GetOrCreate(k);

        public TValue GetOrCreate(TKey k)
        {
            if (!dict.TryGetValue(k, out TValue value))
            {
                // The factory runs once per key; if it throws, nothing is cached for that key.
                dict[k] = value = valueFactory(k);
            }
            return value;
        }

        /// <summary>
        /// After clearing, later lookups call the factory again.
        /// </summary>
        public void Clear()
        {
            dict.Clear();
        }
    }
}
