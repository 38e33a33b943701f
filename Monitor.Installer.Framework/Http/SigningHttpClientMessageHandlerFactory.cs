/*
 * Builds HttpMessageHandler chains whose outermost handler is a SigningHttpClientMessageHandler
 * given the clock held here. For a maintainer, the signing handler receives the caller's key and
 * wraps a fresh inner handler from the handler factory. For a customer system, the certificate
 * loader supplies the system id and private key. A nested delegating handler then sits between the
 * signing handler and the inner handler and stamps the system and company ids onto each request.
 * Because the signing handler is outermost, its SendAsync is entered first on every request.
 */
namespace Monitor.Installer.Framework.Http
{
    using System.Net.Http;
    using Monitor.Installer.Framework.ComponentLoaders;
    using Monitor.Installer.Framework.Http;
    using System.Net.Http.Headers;
    using Monitor.ComponentModel;
    using System.Threading;
    using System.Threading.Tasks;
    using System;
    using General;
    using Monitor.Installer.Framework.API;

    public class SigningHttpClientMessageHandlerFactory : ISigningHttpClientMessageHandlerFactory
    {
        private readonly ICertificateLoader certificateLoader;
        private readonly IClock clock;
        private readonly IHttpMessageHandlerFactory httpMessageHandlerFactory;

        public SigningHttpClientMessageHandlerFactory( ICertificateLoader certificateLoader, IClock clock, IHttpMessageHandlerFactory httpMessageHandlerFactory )
        {
            this.certificateLoader = certificateLoader;
            this.clock = clock;
            this.httpMessageHandlerFactory = httpMessageHandlerFactory;
        }

        /// <summary>
        /// Creates a maintainer's authenticating HttpMessageHandler
        /// </summary>
        /// <param name="packageMaintainerKey">The package maintainer key.</param>
        public HttpMessageHandler CreateMaintainerClient( byte[] packageMaintainerKey )
        {
            var innerHandler = this.httpMessageHandlerFactory.Create();
            return new SigningHttpClientMessageHandler( packageMaintainerKey, this.clock, innerHandler );
        }

        /// <summary>
        /// Creates a customer system's authenticating HttpMessageHandler
        /// </summary>
        public HttpMessageHandler CreateCustomerSystemClient( Guid companyId )
        {
            var innerHandler = this.httpMessageHandlerFactory.Create();
            // Delegates so both overloads build the same chain; they differ only in where the
            // inner handler comes from.
            return this.CreateCustomerSystemClient( companyId, innerHandler );
        }

        /// <summary>
        /// Creates a customer system's authenticating HttpMessageHandler
        /// </summary>
        public HttpMessageHandler CreateCustomerSystemClient( Guid companyId, HttpMessageHandler innerHandler )
        {
            // One loaded certificate supplies both the system id put in the header and the private
            // key given to the signing handler, so the two always match.
            var result = this.certificateLoader.Load();
            var customerSystemClientHandler = new CustomerSystemClientHandler( result.Component.SystemId, companyId, innerHandler );
            // Resulting order on each request: signing handler, then the header handler, then the
            // inner transport handler.
            return new SigningHttpClientMessageHandler( result.Component.PrivateKey, this.clock, customerSystemClientHandler );
        }

        /// <summary>
        /// Delegating handler that adds the system and company ids it was built with to every
        /// request passing through it.
        /// </summary>
        private class CustomerSystemClientHandler : DelegatingHandler
        {
            private readonly long systemId;
            private readonly Guid companyId;

            public CustomerSystemClientHandler( long systemId, Guid companyId, HttpMessageHandler innerHandler )
                : base( innerHandler )
            {
                this.systemId = systemId;
                this.companyId = companyId;
            }

            protected override Task<HttpResponseMessage> SendAsync( HttpRequestMessage request, CancellationToken cancellationToken )
            {
                // Headers.Add appends values for custom header names, so sending the same request
                // object through this handler again would give each header a second value.
                request.Headers.Add( "X-MON-SystemId", this.systemId.ToString() );
                // Guid.ToString() uses the default "D" format: 32 hex digits in hyphen-separated
                // groups.
                request.Headers.Add( "X-MON-CompanyId", this.companyId.ToString() );
                return base.SendAsync( request, cancellationToken );
            }
        }
    }
}
