/*
 * Builds a signing HTTP client whose transport runs through an authenticating message handler.
 * Each Create call gets a new handler from the handler factory and passes it to the HTTP client
 * factory with a null second argument. The resulting client is then wrapped in a SigningHttpClient
 * together with the response factory and serializer held by this instance.
 */
namespace Monitor.Installer.Framework.Http
{
    using Monitor.Installer.Framework.v2.Net;

    public class AuthenticatingHttpClientFactory : IAuthenticatingHttpClientFactory
    {
        /// <summary>
        /// Shared by every client this factory creates; only the message handler is new per call.
        /// </summary>
        private readonly IHttpResponseMessageFactory responseFactory;
        private readonly IStringContentSerializer serializer;
        private readonly IHttpClientFactory httpClientFactory;
        private readonly IAuthenticatingMessageHandlerFactory authenticatingMessageHandlerFactory;

        public AuthenticatingHttpClientFactory( IHttpResponseMessageFactory responseFactory, IStringContentSerializer serializer, IHttpClientFactory httpClientFactory, IAuthenticatingMessageHandlerFactory authenticatingMessageHandlerFactory )
        {
            this.responseFactory = responseFactory;
            this.serializer = serializer;
            this.httpClientFactory = httpClientFactory;
            this.authenticatingMessageHandlerFactory = authenticatingMessageHandlerFactory;
        }

        public ISigningHttpClient Create()
        {
            var authenticatingMessageHandler = authenticatingMessageHandlerFactory.Create();
            var httpClient = this.httpClientFactory.Create( authenticatingMessageHandler, null );
            return new SigningHttpClient( this.responseFactory, this.serializer, httpClient );
        }
    }
}
