/*
 * Adds an item to a collection after casting it to T.
 */
namespace Monitor.ComponentModel;

public static class ICollectionItem__Extensions
{
    public static void AddTo<T>(this ICollectionItem<T> item, ICollection<T> collection)
    {
        collection.Add((T)item);
    }
}
