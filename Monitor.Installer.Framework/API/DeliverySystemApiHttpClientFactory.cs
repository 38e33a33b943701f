using Monitor.Installer.Framework.Http;

namespace Monitor.Installer.Framework.API
{
    /// <summary>
    /// Factory for creating Delivery System API HTTP clients.
    /// Wraps existing HTTP client operators to create Delivery System API specific clients.
    /// </summary>
    public class DeliverySystemApiHttpClientFactory : IDeliverySystemApiHttpClientFactory
    {
        /// <summary>
        /// One resolver is shared by every client this factory creates.
        /// </summary>
        private readonly IDeliverySystemApiUrlResolver urlResolver;

        /// <summary>
        /// Initializes a new instance of the <see cref="DeliverySystemApiHttpClientFactory"/> class.
        /// </summary>
        /// <param name="urlResolver">The URL resolver to use for determining the API endpoint.</param>
        public DeliverySystemApiHttpClientFactory(IDeliverySystemApiUrlResolver urlResolver)
        {
            this.urlResolver = urlResolver;
        }

        /// <inheritdoc />
        public ISigningHttpClientOperator Create(ISigningHttpClientOperator client)
        {
            // Each call wraps the given client in a new instance; the returned object owns that
            // client and disposes it.
            return new DeliverySystemApiHttpClient(urlResolver, client);
        }
    }
}
