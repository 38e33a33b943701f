/*
 * Builds a per-company API client as a chain of layers. A socket-level HTTP handler is wrapped by
 * a signing handler for the company. That handler is used by a signing HTTP client bound to the
 * base address, which is wrapped by the delivery-system operator and finally by the client. Each
 * call builds a new chain, so nothing is shared between companies or calls.
 */
using Monitor.Installer.Framework.API;
using Monitor.Installer.Framework.Http;
using System;
using System.Net.Http;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;

namespace Monitor.Installer.Framework.OpenPayments
{
    public class OpenPaymentsApiClientFactory : IOpenPaymentsApiClientFactory
    {
        private readonly ISigningHttpClientFactory signingHttpClientFactory;
        private readonly IDeliverySystemApiHttpClientFactory deliverySystemApiHttpClientFactory;
        private readonly ISigningHttpClientMessageHandlerFactory signingHttpClientMessageHandlerFactory;

        public OpenPaymentsApiClientFactory(
            ISigningHttpClientFactory signingHttpClientFactory,
            IDeliverySystemApiHttpClientFactory deliverySystemApiHttpClientFactory,
            ISigningHttpClientMessageHandlerFactory signingHttpClientMessageHandlerFactory
            )
        {
            this.signingHttpClientFactory = signingHttpClientFactory;
            this.deliverySystemApiHttpClientFactory = deliverySystemApiHttpClientFactory;
            this.signingHttpClientMessageHandlerFactory = signingHttpClientMessageHandlerFactory;
        }

        public IOpenPaymentsApiClient CreateClient(Uri baseAddress, Guid companyId)
        {
            var messageHandler = this.CreateMessageHandler(companyId);
            var signingHttpClient = this.signingHttpClientFactory.CreateClient(messageHandler, baseAddress);
            return new OpenPaymentsApiClient(this.deliverySystemApiHttpClientFactory.Create(signingHttpClient));
        }
        private HttpMessageHandler CreateMessageHandler(Guid companyId)
        {
            // Pooled connections are dropped after 5 idle minutes and replaced after 10 minutes
            // even while in use.
            var httpClientHandler = new SocketsHttpHandler()
            {
                PooledConnectionIdleTimeout = TimeSpan.FromMinutes(5),
                PooledConnectionLifetime = TimeSpan.FromMinutes(10),
                SslOptions = new SslClientAuthenticationOptions
                {
                    RemoteCertificateValidationCallback = (sender, cert, chain, sslPolicyErrors) =>
                    {
                        // Accepts a server certificate only when the platform reported no policy
                        // errors of any kind.
                        return sslPolicyErrors == SslPolicyErrors.None;
                    }
                }
            };

            // The signing handler factory receives both the company id and this socket handler.
            return this.signingHttpClientMessageHandlerFactory.CreateCustomerSystemClient(companyId, httpClientHandler);
        }
    }
}
