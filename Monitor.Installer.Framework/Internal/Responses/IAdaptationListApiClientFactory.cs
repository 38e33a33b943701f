namespace Monitor.Installer.Framework.Internal.Responses
{
    /// <summary>
    /// Factory for creating adaptation list API clients.
    /// </summary>
    public interface IAdaptationListApiClientFactory
    {
        /// <summary>
        /// The maintainer key picks the client identity.
        /// </summary>
        IAdaptationListApiClient Create(byte[] packageMaintainerKey);
    }
}
