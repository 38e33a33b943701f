using System;
namespace Monitor.ComponentModel.Utils
{
    /// <summary>
    /// Fixed TinyHash lookup
    /// </summary>
    public class FixedTinyHashCache<TKey, TValue> : ISimpleCache<TKey, TValue>
    {
        /// <summary>
        /// The values.
        /// </summary>
        private readonly Pair[] values;

        /// <summary>
        /// The prime number.
        /// </summary>
        private const int Prime = 127; // A prime number.

        /// <summary>
        /// Initializes a new instance of the <see cref="FixedTinyHashCache{TKey, TValue}"/> class.
        /// </summary>
        public FixedTinyHashCache()
        {
            // Fixed at 127 slots and never grows. Each slot holds one entry, so a key that hashes
            // to an occupied slot evicts the previous entry.
            values = new Pair[Prime];
        }

        /// <summary>
        /// Gets the value from the key or fetches it.
        /// </summary>
        /// <param name="key">The key</param>
        /// <param name="valueCreator">The factory</param>
        /// <returns>The value from the key or fetches it.</returns>
        public TValue GetOrCreateValue(TKey key, Func<TKey, TValue> valueCreator)
        {
            var index = GetIndex(key);
            var item = values[index];
            // A slot holding a different key counts as a miss, and the new pair replaces it below.
            if (item != null && item.Key.Equals(key))
            {
                return item.Value;
            }

            // No locking is done: when two callers race on one slot, the last write owns it.
            var pair = new Pair { Key = key, Value = valueCreator(key) };
            values[index] = pair;
            return pair.Value;
        }

        /// <summary>
        /// Gets the index.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns>The index.</returns>
        private int GetIndex(TKey key)
        {
            // The result lies in 0..126. For example, a hash of -300 gives -300 % 127 = -46, which
            // is returned as 46.
            var hashCode = key.GetHashCode() % Prime; // may be negative, but its magnitude is less than Prime
            if (hashCode < 0)
            {
                return -hashCode;
            }

            return hashCode;
        }

        /// <summary>
        /// A key/value pair.
        /// </summary>
        private class Pair
        {
            /// <summary>
            /// The key.
            /// </summary>
            public TKey Key;

            /// <summary>
            /// The value.
            /// </summary>
            public TValue Value;
        }
    }
}
