namespace Monitor.Installer.Framework.General
{
    /// <summary>
    /// Factory for creating X509 store adapters.
    /// </summary>
    public interface IX509StoreAdapterFactory
    {
        /// <summary>
        /// Opens the local machine's personal store.
        /// </summary>
        IX509StoreAdapter CreateMyLocalMachineStore();

        /// <summary>
        /// Opens the current user's personal store.
        /// </summary>
        IX509StoreAdapter CreateMyCurrentUserStore();
    }
}
