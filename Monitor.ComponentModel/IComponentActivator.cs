namespace Monitor.ComponentModel
{
    /// <summary>
    /// Abstraction for instance creation.
    /// </summary>
    public interface IComponentActivator
    {
        /// <summary>
        /// Creates an instance of the given type.
        /// </summary>
        /// <typeparam name="TType">The instance type.</typeparam>
        TType CreateInstance<TType>();

        /// <summary>
        /// Creates the instance.
        /// </summary>
        /// <param name="type">The type.</param>
        object CreateInstance(Type type);
    }
}
