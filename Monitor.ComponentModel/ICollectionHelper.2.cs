/*
 * Declares helpers for removing entries from collections and moving between neighbouring items,
 * mostly for entity collections identified through IHasIdentity and returning nullable business
 * keys.
 */
namespace Monitor.ComponentModel
{
	public interface ICollectionHelper
	{
		BusinessKey<TKey>? Remove<TItem, TKey>(IEnumerable<TItem> collection, BusinessKey<TKey>? currentItemId, Action<TItem> removeAction) where TItem : class, IHasIdentity;
		BusinessKey<T>? Remove<T>(T item, ICollection<T> collection) where T : class, IHasIdentity;
		BusinessKey<TKey>? Remove<TItem, TKey>(TItem item, ICollection<TItem> collection) where TItem : class, IHasIdentity;
		BusinessKey<T>? GetNextId<T>(T item, IEnumerable<T> collection, bool backwards = false) where T : class, IHasIdentity;
		BusinessKey<T>? GetPrevId<T>(T item, IEnumerable<T> collection) where T : class, IHasIdentity;
		/// <summary>
		/// FindNext is the only member for value types, and it takes and returns a nullable item.
		/// </summary>
		T? FindNext<T>(T? item, IEnumerable<T> collection) where T : struct;
		T GetNext<T>(T item, IEnumerable<T> collection, bool backwards = false) where T : class, IHasIdentity;
		T GetPrev<T>(T item, IEnumerable<T> collection) where T : class, IHasIdentity;
		/// <summary>
		/// TItem has no IHasIdentity constraint here, so the caller supplies keyProvider to read
		/// each item's key.
		/// </summary>
		BusinessKey<TKey>? RemoveAt<TItem, TKey>(IList<TItem> collection, int index, Func<TItem, BusinessKey<TKey>> keyProvider);
	}
}
