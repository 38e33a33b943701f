/*
 * Issues signed requests; DeliverySystemApiHttpClient turns a url of "reports" into its resolver's
 * Current value plus "/reports".
 */
using System;
using System.Threading;

namespace Monitor.Installer.Framework.Http
{
    /// <summary>
    /// Performs signed HTTP requests.
    /// </summary>
    public interface ISigningHttpClientOperator : IDisposable
    {
        IHttpResponseMessage Delete(string url);

        IHttpResponseMessage Get(string url);

        IHttpResponseMessage Post(string url, object content);

        IHttpResponseMessage Put(string url, object content);

        /// <summary>
        /// DeliverySystemApiHttpClient passes Send through unchanged, with no URL prefix added.
        /// </summary>
        IHttpResponseMessage Send(IHttpRequestMessage request, CancellationToken cancellationToken);
    }
}
