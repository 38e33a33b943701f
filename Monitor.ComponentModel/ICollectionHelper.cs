using System;
using System.Collections.Generic;

namespace Monitor.ComponentModel
{
	/// <summary>
	/// Helper methods for enumerables and collections.
	/// </summary>
	public interface ICollectionHelper
	{
		/// <summary>
		/// Removes the item from the collection and returns the key of the next item.
		/// </summary>
		BusinessKey<TKey>? Remove<TItem, TKey>(TItem item, ICollection<TItem> collection) where TItem : class, IHasIdentity;

		/// <summary>
		/// Find next item.
		/// </summary>
		T GetNext<T>(T item, IEnumerable<T> collection, bool backwards = false) where T : class, IHasIdentity;

		/// <summary>
		/// Find previous item.
		/// </summary>
		T GetPrev<T>(T item, IEnumerable<T> collection) where T : class, IHasIdentity;

		/// <summary>
		/// Returns the BusinessKey of the previous item in the collection.
		/// </summary>
		/// <typeparam name="T">The collection type.</typeparam>
		/// <param name="item">The current item.</param>
		/// <param name="collection">The collection to search in.</param>
		/// <returns>The BusinessKey of the previous item in the collection, or null if none is found.</returns>
		BusinessKey<T>? GetPrevId<T>(T item, IEnumerable<T> collection) where T : class, IHasIdentity;

		/// <summary>
		/// The collection is only an IEnumerable here, so the caller supplies removeAction to carry
		/// out the removal. Both currentItemId and the returned key are nullable, so callers must
		/// handle a null key on the way in and on the way out.
		/// </summary>
		BusinessKey<TKey>? Remove<TItem, TKey>(IEnumerable<TItem> collection, BusinessKey<TKey>? currentItemId, Action<TItem> removeAction)
			where TItem : class, IHasIdentity;

		/// <summary>
		/// Removes the item at the given index from a list and returns the key of the item that takes its place.
		/// </summary>
		/// <typeparam name="TItem">The type of items in the list.</typeparam>
		/// <typeparam name="TKey">The type of key to identify the items.</typeparam>
		/// <param name="list">The list from which an item will be removed.</param>
		/// <param name="index">The index of the item to be removed.</param>
		/// <param name="keyProvider">Provides the key of an item.</param>
		/// <returns>The key of the item now at the index, or of the last item if the index is past the end, or null if there are no more items.</returns>
		BusinessKey<TKey>? RemoveAt<TItem, TKey>(IList<TItem> list, int index, Func<TItem, BusinessKey<TKey>> keyProvider);
	}
}
