/*
 * Returns a new, separate LifetimeManager on every Create call.
 */
namespace Monitor.ComponentModel
{
    public class LifetimeManagerFactory : ILifetimeManagerFactory
    {
        public ILifetimeManager Create()
        {
            return new LifetimeManager();
        }
    }
}
