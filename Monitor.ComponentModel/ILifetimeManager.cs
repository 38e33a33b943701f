namespace Monitor.ComponentModel
{
    /// <summary>
    /// An abstraction for classes having a scoped life time.
    /// </summary>
    public interface ILifetimeManager : IDisposable
    {
        /// <summary>
        /// Registers the specified disposable.
        /// </summary>
        /// <param name="disposable">The disposable.</param>
        void Register(IDisposable disposable);

        /// <summary>
        /// Unregisters the specified disposable.
        /// </summary>
        /// <param name="disposable">The disposable.</param>
        void Unregister(IDisposable disposable);
    }
}
