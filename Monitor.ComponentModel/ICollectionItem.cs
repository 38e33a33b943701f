namespace Monitor.ComponentModel;

/// <summary>
/// An item that belongs in a collection of T.
/// </summary>
public interface ICollectionItem<T>
{
}
