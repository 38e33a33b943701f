/*
 * Factory for ILifetimeManager scopes, which register disposables and are themselves disposable.
 */
namespace Monitor.ComponentModel
{
    public interface ILifetimeManagerFactory
    {
        ILifetimeManager Create();
    }
}
