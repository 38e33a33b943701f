namespace Monitor.ComponentModel.ObjectModel
{
    /// <summary>
    /// Creates a new object for the pool; returning null gives the caller no object.
    /// </summary>
    public delegate T ObjectPoolFactoryMethod<T>(ObjectPool<T> pool);
}
