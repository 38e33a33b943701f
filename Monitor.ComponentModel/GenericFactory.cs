/*
 * Creates arrays and instances of generic types, either through reflection or through new().
 */
namespace Monitor.ComponentModel;

public class GenericFactory : IGenericFactory
{
    public T[] CreateArray<T>(int length)
    {
        return (T[])Array.CreateInstance(typeof(T), length);
    }

    public T CreateInstance<T>() where T : new()
    {
        return new T();
    }

    public T CreateInstance<T>(Type? type, params object[] args)
    {
        // A null type falls back to T, and the args select the constructor to call.
        return (T)Activator.CreateInstance(type ?? typeof(T), args);
    }
}
