using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace Monitor.ComponentModel.Utils
{
    /// <summary>
    /// A generic store of values based on a key.
    /// Uses WeakReference so does not prevent values from being garbage collected.
    /// </summary>
    /// <typeparam name="TKey">The type of the key</typeparam>
    /// <typeparam name="TValue">The type of the value</typeparam>
    public sealed class WeakCache<TKey, TValue> : ISimpleCache<TKey, TValue> where TValue : class
    {
        /// <summary>
        /// The local store.
        /// </summary>
        private readonly IDictionary<TKey, WeakReference> cacheStore;

        /// <summary>
        /// The thread-safety object.
        /// </summary>
        private readonly ReaderWriterLockSlim lockObj;

        /// <summary>
        /// Initializes a new instance of the <see cref="WeakCache{TKey, TValue}"/> class.
        /// </summary>
        /// <param name="capacity">The capacity</param>
        public WeakCache(int capacity = -1)
        {
            cacheStore = new Dictionary<TKey, WeakReference>();
            // With NoRecursion, re-entering on the same thread throws LockRecursionException. That
            // is why the helpers never nest lock calls.
            lockObj = new ReaderWriterLockSlim(LockRecursionPolicy.NoRecursion);
        }

        /// <summary>
        /// Gets the value from the key or fetches it.
        /// </summary>
        /// <param name="key">The key</param>
        /// <param name="valueCreator">The factory</param>
        /// <returns>The value from the key or fetches it.</returns>
        public TValue GetOrCreateValue(TKey key, Func<TKey, TValue> valueCreator)
        {
            var value = default(TValue);
            WeakReference valueRef;
            // The GC can collect the target between IsAlive and Target, so the value may still be
            // null here.
            if (TryGetValue(key, out valueRef) && valueRef.IsAlive)
            {
                value = ((TValue)valueRef.Target);
            }

            // Null covers a missing key, a collected value and a stored null; all three fall
            // through to the creator.
            if (value is not null)
            {
                return value;
            }

            // Runs outside the lock, so the creator may use this cache. Two threads missing the
            // same key may both create a value, and the last AddValue wins.
            value = valueCreator(key);
            AddValue(key, value);
            return value;
        }

        /// <summary>
        /// Tries to get the value.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="valueRef">The weak value ref.</param>
        /// <returns><b>True</b> if found; else <b>false</b>.</returns>
        private bool TryGetValue(TKey key, out WeakReference valueRef)
        {
            lockObj.EnterReadLock();
            try
            {
                return cacheStore.TryGetValue(key, out valueRef);
            }
            finally
            {
                lockObj.ExitReadLock();
            }
        }

        /// <summary>
        /// Adds the value.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="value">The value.</param>
        private void AddValue(TKey key, TValue value)
        {
            lockObj.EnterWriteLock();
            try
            {
                // The indexer replaces any existing entry for the key, dead or alive.
                cacheStore[key] = new WeakReference(value);
            }
            finally
            {
                lockObj.ExitWriteLock();
            }
        }

        /// <summary>
        /// Cleans all dead keys.
        /// </summary>
        public void CleanDeadKeys()
        {
            // Dead entries stay in the dictionary until this runs; lookups never remove them.
            lockObj.EnterWriteLock();
            try
            {
                 Gc();
            }
            finally
            {
                lockObj.ExitWriteLock();
            }
        }

        private void Gc()
        {
            // ToArray snapshots the keys first, because removing entries while enumerating the
            // dictionary throws.
            var deadKeys = cacheStore.Where(kvp => !kvp.Value.IsAlive).Select(x => x.Key)
                .ToArray();
            foreach (var key in deadKeys)
            {
                cacheStore.Remove(key);
            }
        }
    }
}
