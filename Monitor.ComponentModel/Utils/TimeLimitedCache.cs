/*
 * Keeps entries together with the UTC time of their last successful read or their insertion; an
 * entry is expired once that time is older than lifetime. Expired entries are removed when TryGet
 * comes across them, and in bulk by a one-shot timer callback. AdjustTimer arms that timer while
 * the cache holds items and disarms it when the cache is empty. The callback runs AdjustTimer
 * again after each sweep, so sweeps continue while entries remain.
 */
namespace Monitor.ComponentModel.Utils
{
	using System;
	using System.Collections.Generic;
	using System.Collections.Concurrent;
	using System.Threading;

	/// <summary>
	/// Time-limited dictionary, each entry will expire after a defined amount of time, since the last use of the entry.
	/// </summary>
	/// <typeparam name="TKey">The type of the key used to access the entry values.</typeparam>
	/// <typeparam name="TValue">The type of the values used in the dictionary.</typeparam>
	public class TimeLimitedCache<TKey, TValue> : ISimpleCache<TKey, TValue>, IDisposable
	{
		private readonly ConcurrentDictionary<TKey, CacheItem> cache;
		private readonly Timer timer;
		private readonly TimeSpan lifetime;
		/// <summary>
		/// Holds 0 or 1 and is switched with Interlocked so that only one thread changes the timer
		/// at a time.
		/// </summary>
		private int timerUpdating;
		/// <summary>
		/// True while a sweep is scheduled, so further Add calls do not reschedule it.
		/// </summary>
		private bool hasDueTime;

		public TimeLimitedCache(TimeSpan lifetime, IEqualityComparer<TKey> comparer = null)
		{
			if (lifetime <= TimeSpan.Zero)
			{
				throw new ArgumentOutOfRangeException(nameof(lifetime), "negative lifetime not allowed");
			}
			cache = comparer == null ? new ConcurrentDictionary<TKey, CacheItem>() : new ConcurrentDictionary<TKey, CacheItem>(comparer);
			this.lifetime = lifetime;
			// Created disarmed; the first Add schedules the first sweep.
			timer = new Timer(RemoveExpiredItems, null, Timeout.Infinite, Timeout.Infinite);
			timerUpdating = 0;
			hasDueTime = false;
		}

		/// <summary>
		/// An expired entry is removed and reported as missing. A live entry has its last-use time
		/// refreshed, which gives it another full lifetime.
		/// </summary>
		public bool TryGet(TKey key, out TValue value)
		{
			value = default(TValue);
			if (cache.TryGetValue(key, out CacheItem item))
			{
				var currentUtc = DateTime.UtcNow;
				// Example: lifetime 10 min at 12:00 gives a limit of 11:50, so an entry last used
				// at 11:45 is expired.
				var limitUtc = currentUtc.Add(-lifetime);
				if (item.IsExpired(limitUtc))
				{
					Remove(key);
					return false;
				}

				item.Updated(currentUtc);
				value = item.Value;
				return true;
			}
			return false;
		}

		public void Add(TKey key, TValue value)
		{
			// Replaces any existing entry for key and restarts its age.
			cache[key] = new CacheItem(value, DateTime.UtcNow);
			AdjustTimer();
		}

		public bool Remove(TKey key)
		{
			return cache.TryRemove(key, out _);
		}

		/// <summary>
		/// Collects the keys first and removes them after enumeration, then calls AdjustTimer to
		/// schedule the next sweep if items remain.
		/// </summary>
		private void RemoveExpiredItems(object state)
		{
			hasDueTime = false;
			var keyList = new List<TKey>();
			var limitUtc = DateTime.UtcNow.Add(-lifetime);
			foreach (var kvp in cache)
			{
				if (kvp.Value.IsExpired(limitUtc))
				{
					keyList.Add(kvp.Key);
				}
			}
			foreach (var key in keyList)
			{
				Remove(key);
			}
			AdjustTimer();
		}

		public TValue GetOrCreateValue(TKey key, Func<TKey, TValue> valueCreator)
		{
			if (this.TryGet(key, out var entryValue))
			{
				return entryValue;
			}

			entryValue = valueCreator(key);
			this.Add(key, entryValue);
			return entryValue;
		}

		public void Dispose()
		{
			timer.Dispose();
		}

		/// <summary>
		/// If another thread holds the flag, this call returns without changing the timer.
		/// </summary>
		private void AdjustTimer()
		{
			if (Interlocked.CompareExchange(ref timerUpdating, 1, 0) == 0)
			{
				var anyItems = cache.Count > 0;
				if (anyItems && !hasDueTime)
				{
					// One-shot scheduling: the period is infinite, so RemoveExpiredItems runs once
					// each time the timer is armed.
					hasDueTime = timer.Change(GetMinFrequency(), Timeout.InfiniteTimeSpan);
				}
				else if (!anyItems && hasDueTime)
				{
					hasDueTime = ! timer.Change(Timeout.InfiniteTimeSpan, Timeout.InfiniteTimeSpan);
				}
				Interlocked.Exchange(ref timerUpdating, 0);
			}
		}

		/// <summary>
		/// The sweep delay is lifetime but never less than one minute: a 20 s lifetime sweeps after
		/// 1 min, and a 5 min lifetime sweeps after 5 min.
		/// </summary>
		private TimeSpan GetMinFrequency()
		{
			if (lifetime < TimeSpan.FromMinutes(1))
			{
				return TimeSpan.FromMinutes(1);
			}
			return lifetime;
		}

		private class CacheItem
		{
			private DateTime lastUsedUtc;

			internal CacheItem(TValue value, DateTime createdUtc)
			{
				Value = value;
				this.lastUsedUtc = createdUtc;
			}

			internal TValue Value { get; }

			internal void Updated(DateTime updateUtc)
			{
				this.lastUsedUtc = updateUtc;
			}

			/// <summary>
			/// The comparison is strict, so an entry last used exactly at the limit is still live.
			/// </summary>
			internal bool IsExpired(DateTime limitUtc)
			{
				return limitUtc > lastUsedUtc;
			}
		}
	}
}
