/*
 * Thin adapter that exposes an HttpClient through IHttpClient so callers can substitute it. The
 * base address is fixed at construction. Each async method forwards to the matching HttpClient
 * call, so relative URLs resolve against BaseAddress.
 */
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace Monitor.Installer.Framework.Http
{
    class HttpClientWrapper : IHttpClient
    {
        public HttpClient Subject { get; }

        public System.Net.Http.Headers.HttpRequestHeaders DefaultRequestHeaders { get { return Subject.DefaultRequestHeaders; } }

        public TimeSpan Timeout { get { return Subject.Timeout; } set { Subject.Timeout = value; } }
        public Uri BaseAddress => Subject.BaseAddress;

        public HttpClientWrapper(HttpMessageHandler handler, Uri baseAddress = null)
        {
            // HttpClient built this way disposes the handler as well when it is disposed.
            Subject = new HttpClient(handler) { BaseAddress = baseAddress };
        }

        private HttpClientWrapper()
        {
        }

        async public Task<HttpResponseMessage> DeleteAsync(string url)
        {
            return await Subject.DeleteAsync(url);
        }

        /// <summary>
        /// Disposing the wrapper disposes the inner HttpClient and, with it, the handler passed to
        /// the constructor.
        /// </summary>
        public void Dispose()
        {
            Subject.Dispose();
        }

        async public Task<HttpResponseMessage> GetAsync(string url)
        {
            return await Subject.GetAsync(url);
        }

        async public Task<HttpResponseMessage> PostAsync(string url, HttpContent content)
        {
            return await Subject.PostAsync(url, content);
        }

        async public Task<HttpResponseMessage> PutAsync(string url, HttpContent content)
        {
            return await Subject.PutAsync(url, content);
        }

        /// <summary>
        /// Unwraps the IHttpRequestMessage to send the underlying HttpRequestMessage.
        /// </summary>
        async public Task<HttpResponseMessage> SendAsync(IHttpRequestMessage request, CancellationToken cancellationToken)
        {
            return await Subject.SendAsync(request.Message, cancellationToken);
        }
    }
}
