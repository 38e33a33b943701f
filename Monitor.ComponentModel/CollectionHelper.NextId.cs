using System.Collections.Generic;

namespace Monitor.ComponentModel
{
	/// <summary>
	/// The key-returning side of the navigation helpers: the key of the item that GetNext or FindNext picks.
	/// </summary>
	public partial class CollectionHelper
	{
		public BusinessKey<T>? GetNextId<T>(T item, IEnumerable<T> collection, bool backwards = false) where T : class, IHasIdentity
		{
			return (BusinessKey<T>?)GetNext(item, collection, backwards)?.GetIdentity();
		}

		public static BusinessKey<T>? FindNextId<T>(T item, IEnumerable<T> collection) where T : class, IHasIdentity
		{
			return (BusinessKey<T>?)FindNext(item, collection)?.GetIdentity();
		}

		public static BusinessKey<TKey>? FindNextId<TItem, TKey>(TItem item, IEnumerable<TItem> collection) where TItem : class, IHasIdentity
		{
			return (BusinessKey<TKey>?)FindNext(item, collection)?.GetIdentity();
		}
	}
}
