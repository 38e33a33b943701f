/*
 * Adds shorthand self-registration and resolution that returns false instead of calling Resolve on
 * an unregistered component.
 */
namespace Monitor.ComponentModel.ObjectModel
{
    public static class IIoCContainer_Extensions
    {
        public static void Register<T>(this IIoCContainer container) 
            where T : class
        {
            container.Register<T, T>();
        }
        
        /// <summary>
        /// Checks IsRegistered before calling Resolve; when the check fails, item stays at default
        /// and Resolve is never called.
        /// </summary>
        public static bool TryResolve<T>(this IIoCContainer registry, out T item)
        {
            item = default;

            if (!registry.IsRegistered<T>())
                return false;

            item = registry.Resolve<T>();
            return true;
        }

        /// <summary>
        /// Checks only that the name is registered, not anything about T.
        /// </summary>
        public static bool TryResolve<T>(this IIoCContainer registry, string componentName, out T item)
        {
            item = default;

            if (!registry.IsRegistered(componentName))
                return false;

            item = registry.Resolve<T>(componentName);
            return true;
        }
    }
}
