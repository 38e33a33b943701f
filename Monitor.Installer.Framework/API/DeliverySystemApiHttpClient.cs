using Monitor.Installer.Framework.Http;
using System.Threading;

namespace Monitor.Installer.Framework.API
{
    /// <summary>
    /// Implementation of the HTTP client for the Delivery System API.
    /// Wraps an existing signing HTTP client operator and provides access to the resolved API URL.
    /// </summary>
    internal class DeliverySystemApiHttpClient : ISigningHttpClientOperator
    {
        /// <summary>
        /// Gets the underlying HTTP client operator used for making requests.
        /// </summary>
        public ISigningHttpClientOperator Client { get; }

        /// <summary>
        /// Gets the URL resolver used to determine the Delivery System API endpoint.
        /// </summary>
        public IDeliverySystemApiUrlResolver UrlResolver { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="DeliverySystemApiHttpClient"/> class.
        /// </summary>
        /// <param name="urlResolver">The URL resolver to use for determining the API endpoint.</param>
        /// <param name="client">The HTTP client operator to use for making requests.</param>
        public DeliverySystemApiHttpClient(IDeliverySystemApiUrlResolver urlResolver, ISigningHttpClientOperator client)
        {
            // The resolver is read on every call, so a change in Current takes effect on the next
            // request.
            Client = client;
            UrlResolver = urlResolver;
        }

        /// <inheritdoc />
        public IHttpResponseMessage Post(string url, object content)
        {
            // Every relative url is prefixed with the resolved base and a slash, so callers pass
            // paths without a leading slash to avoid a double slash.
            return Client.Post($"{UrlResolver.Current}/{url}", content);
        }

        /// <inheritdoc />
        public IHttpResponseMessage Get(string url)
        {
            return Client.Get($"{UrlResolver.Current}/{url}");
        }

        /// <inheritdoc />
        public IHttpResponseMessage Put(string url, object content)
        {
            return Client.Put($"{UrlResolver.Current}/{url}", content);
        }

        /// <inheritdoc />
        public IHttpResponseMessage Delete(string url)
        {
            return Client.Delete($"{UrlResolver.Current}/{url}");
        }

        /// <inheritdoc />
        public IHttpResponseMessage Send(IHttpRequestMessage request, CancellationToken cancellationToken)
        {
            // Send passes the request through unchanged, because a request message already carries
            // its full URI.
            return Client.Send(request, cancellationToken);
        }

        /// <inheritdoc />
        public void Dispose()
        {
            // Disposing this wrapper disposes the wrapped client, so the wrapper takes ownership
            // of the client it was given.
            Client.Dispose();
        }
    }
}
