using Monitor.Installer.Framework.Http;

namespace Monitor.Installer.Framework.API
{
    /// <summary>
    /// Factory for creating Delivery System API HTTP clients.
    /// </summary>
    public interface IDeliverySystemApiHttpClientFactory
    {
        /// <summary>
        /// Wraps the specified client in a Delivery System API client.
        /// </summary>
        ISigningHttpClientOperator Create(ISigningHttpClientOperator client);
    }
}
