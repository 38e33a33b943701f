/*
 * Finds an item's neighbours in a sequence and removes items while reporting which key should be
 * selected afterwards. Class overloads match items by reference, and the nullable struct overload
 * matches with Equals. The key-based Remove and RemoveAt return the following item, or the
 * preceding one when the removed item was last.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Monitor.ComponentModel
{
	public partial class CollectionHelper : ICollectionHelper
	{
		public virtual BusinessKey<T>? Remove<T>(T item, ICollection<T> collection) where T : class, IHasIdentity
		{
			return Remove_Deprecated(item, collection);
		}

		public BusinessKey<TKey>? Remove<TItem, TKey>(TItem item, ICollection<TItem> collection) where TItem : class, IHasIdentity
		{
			// The neighbour is looked up before removal, while the item is still in the collection
			// to be located.
			var candidate = FindNextId<TItem, TKey>(item, collection);
			collection.Remove(item);
			return candidate;
		}

		public static BusinessKey<T>? Remove_Deprecated<T>(T item, ICollection<T> collection) where T : class, IHasIdentity
		{
			var candidate = FindNextId(item, collection);
			collection.Remove(item);
			return candidate;
		}

		/// <summary>
		/// Returns null rather than the item itself when GetNextAndPrev reports the item as its own
		/// neighbour. An item absent from the sequence yields its last element in both directions.
		/// </summary>
		public T GetNext<T>(T item, IEnumerable<T> collection, bool backwards = false) where T : class, IHasIdentity
		{
			GetNextAndPrev(item, collection, out var prev, out var next);

			if (!backwards)
			{
				if (next == item)
				{
					return null;
				}

				return next;
			}

			if (prev == item)
			{
				return null;
			}

			return prev;
		}

		public T GetPrev<T>(T item, IEnumerable<T> collection) where T : class, IHasIdentity
		{
			return GetNext(item, collection, true);
		}

		public BusinessKey<T>? GetPrevId<T>(T item, IEnumerable<T> collection) where T : class, IHasIdentity
		{
			return GetNextId(item, collection, true);
		}

		/// <summary>
		/// Returns the first element after the matching one. If the match is last or absent, it
		/// returns the last non-matching element, e.g. [A,B,C] with C gives B. An empty sequence,
		/// or one holding only the item, gives null.
		/// </summary>
		public static T FindNext<T>(T item, IEnumerable<T> collection) where T : class
		{
			T foundItem = default(T);
			T candidate = default(T);

			foreach (var new_item in collection)
			{
				if (new_item != item)
				{
					candidate = new_item;
					if (foundItem != null)
					{
						return candidate;
					}
				}
				else
				{
					foundItem = new_item;
				}
			}

			return candidate;
		}

		/// <summary>
		/// Same walk as the class overload but matched with Equals, so equal values count as the
		/// item.
		/// </summary>
		public T? FindNext<T>(T? item, IEnumerable<T> collection) where T : struct
		{
			T? foundItem = null;
			T? candidate = null;

			foreach (var new_item in collection)
			{
				if (!Equals(new_item, item))
				{
					candidate = new_item;
					if (foundItem != null)
					{
						return candidate;
					}
				}
				else
				{
					foundItem = new_item;
				}
			}

			if (Equals(candidate, item))
			{
				return null;
			}

			return candidate;
		}

		/// <summary>
		/// One pass fills prev and next. For [A,B,C] and item B, A fills both, B resets next, and C
		/// sets next, then returns with prev A. A null item gives the first element as next and the
		/// last as prev.
		/// </summary>
		private static void GetNextAndPrev<T>(T item, IEnumerable<T> collection, out T prev, out T next) where T : class
		{
			T lastItem = null;
			next = default(T);
			prev = default(T);

			foreach (var candidate in collection)
			{
				if ((object)item == null && (object)next == null)
				{
					next = candidate;
				}
				if (candidate != item)
				{
					if ((object)item != null)
					{
						next = candidate;
					}

					if ((object)lastItem != null)
					{
						return;
					}

					prev = candidate;
				}
				else
				{
					lastItem = candidate;
					next = default(T);
				}
			}
		}

		/// <summary>
		/// Returns null for a null id or collection. It returns the id unchanged, without calling
		/// removeAction, when no item has that identity.
		/// </summary>
		public BusinessKey<TKey>? Remove<TItem, TKey>(IEnumerable<TItem> collection, BusinessKey<TKey>? currentItemId, Action<TItem> removeAction)
			where TItem : class, IHasIdentity
		{
			if (currentItemId == null || collection == null)
			{
				return null;
			}

			IBusinessKey currentItem = currentItemId.Value;
			TItem item = null;
			TItem candidate = null;
			List<TItem> items = new List<TItem>();

			// Null entries are skipped, and walked items are buffered so the preceding item can be
			// found later.
			foreach (var collectionItem in collection.Where(x => x != null))
			{
				items.Add(collectionItem);
				if (item != null)
				{
					candidate = collectionItem;
					break;
				}
				else if (Equals(collectionItem.GetIdentity(), currentItem))
				{
					item = collectionItem;
				}
			}

			if (item != null)
			{
				// Called only after the loop ends, so removeAction may change the collection
				// without disturbing the enumeration.
				removeAction(item);
				if (candidate != null)
				{
					// Unboxing cast: every identity must be a BusinessKey<TKey>, or the cast
					// throws InvalidCastException.
					return (BusinessKey<TKey>?)candidate.GetIdentity();
				}
				else
				{
					// The removed item was last, so this walks back to the nearest key differing
					// from the removed one. That is null if the item was alone.
					for (int i = items.Count - 1; i >= 0; i--)
					{
						IBusinessKey nextItem = items[i].GetIdentity();
						if (!Equals(nextItem, currentItemId))
						{
							return (BusinessKey<TKey>?)nextItem;
						}
					}

					return null;
				}
			}

			return currentItemId;
		}

		/// <summary>
		/// After removal, returns the key now at the index or the last key. For [a,b,c], index 2
		/// gives b and index 0 gives b. A list emptied by the removal gives null.
		/// </summary>
		public BusinessKey<TKey>? RemoveAt<TItem, TKey>(IList<TItem> list, int index, Func<TItem, BusinessKey<TKey>> keyProvider)
		{
			list.RemoveAt(index);
			if (list.Count == 0)
			{
				return null;
			}
			else if (index > list.Count - 1)
			{
				return keyProvider(list[list.Count - 1]);
			}
			else
			{
				return keyProvider(list[index]);
			}
		}
	}
}
