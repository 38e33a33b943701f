namespace Monitor.Installer.Framework.Network
{
    /// <summary>
    /// Factory for creating network clients.
    /// </summary>
    public interface INetworkClientFactory
    {
        /// <summary>
        /// Each call returns a new client.
        /// </summary>
        INetworkClient CreateInstance();
    }
}
