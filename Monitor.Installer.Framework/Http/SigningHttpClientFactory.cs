/*
 * Builds SigningHttpClient instances. It picks a message handler for either a package maintainer
 * key or a customer company, creates an IHttpClient over that handler, and wraps it. Every client
 * shares the same response factory and JSON serializer.
 */
using System;
using System.Net.Http;

namespace Monitor.Installer.Framework.Http
{
    public class SigningHttpClientFactory : ISigningHttpClientFactory
    {
        private readonly ISigningHttpClientMessageHandlerFactory messageHandlerFactory;
        private readonly IHttpResponseMessageFactory responseFactory;
        private readonly IStringContentSerializer serializer;
        private readonly IHttpClientFactory httpClientFactory;

        public SigningHttpClientFactory(
            ISigningHttpClientMessageHandlerFactory messageHandlerFactory, 
            IHttpResponseMessageFactory responseFactory, 
            IStringContentSerializer serializer, 
            IHttpClientFactory httpClientFactory)
        {
            this.messageHandlerFactory = messageHandlerFactory;
            this.responseFactory = responseFactory;
            this.serializer = serializer;
            this.httpClientFactory = httpClientFactory;
        }

        public ISigningHttpClient CreateMaintainerClient(byte[] packageMaintainerKey)
        {
            // The maintainer's key bytes are handed to the handler factory, which decides how
            // requests are signed.
            var handler = messageHandlerFactory.CreateMaintainerClient(packageMaintainerKey);
            return CreateClient(handler);
        }

        public ISigningHttpClient CreateCustomerSystemClient(Guid companyId)
        {
            HttpMessageHandler handler = messageHandlerFactory.CreateCustomerSystemClient(companyId);
            return CreateClient(handler);
        }

        /// <summary>
        /// Also serves as the common path for the two Create methods above. baseAddress stays null
        /// for those, so they need absolute URLs.
        /// </summary>
        public ISigningHttpClient CreateClient(HttpMessageHandler handler, Uri baseAddress = null)
        {
            var client = httpClientFactory.Create(handler, baseAddress);
            return new SigningHttpClient(responseFactory, serializer, client);
        }
    }
}
