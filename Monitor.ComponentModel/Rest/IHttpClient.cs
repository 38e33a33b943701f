/*
 * An HTTP client as an interface with the member shapes of System.Net.Http.HttpClient. GET
 * overloads return the body as a string, bytes or a stream, or the whole response. POST, PUT and
 * DELETE take optional cancellation, SendAsync sends a built request, and the settings apply to
 * all requests. Each URI can be given as a string or a Uri.
 */
namespace Monitor.ComponentModel.Rest {
    #region Using Directives

    using System;
    using System.Net.Http;
    using System.Net.Http.Headers;

    #endregion

    /// <summary>
    /// IDisposable makes the owner dispose the client once no more requests go through it.
    /// </summary>
    public interface IHttpClient : IDisposable {
        System.Threading.Tasks.Task<string> GetStringAsync(string requestUri);
        System.Threading.Tasks.Task<string> GetStringAsync(Uri requestUri);
        System.Threading.Tasks.Task<byte[]> GetByteArrayAsync(string requestUri);
        System.Threading.Tasks.Task<byte[]> GetByteArrayAsync(Uri requestUri);
        System.Threading.Tasks.Task<System.IO.Stream> GetStreamAsync(string requestUri);
        System.Threading.Tasks.Task<System.IO.Stream> GetStreamAsync(Uri requestUri);
        System.Threading.Tasks.Task<HttpResponseMessage> GetAsync(string requestUri);
        System.Threading.Tasks.Task<HttpResponseMessage> GetAsync(Uri requestUri);
        /// <summary>
        /// With HttpCompletionOption.ResponseHeadersRead the task completes once the headers
        /// arrive, and the body is read later from the content; ResponseContentRead waits for the
        /// whole body.
        /// </summary>
        System.Threading.Tasks.Task<HttpResponseMessage> GetAsync(string requestUri, HttpCompletionOption completionOption);
        System.Threading.Tasks.Task<HttpResponseMessage> GetAsync(Uri requestUri, HttpCompletionOption completionOption);
        System.Threading.Tasks.Task<HttpResponseMessage> GetAsync(string requestUri, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<HttpResponseMessage> GetAsync(Uri requestUri, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<HttpResponseMessage> GetAsync(string requestUri, HttpCompletionOption completionOption, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<HttpResponseMessage> GetAsync(Uri requestUri, HttpCompletionOption completionOption, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<HttpResponseMessage> PostAsync(string requestUri, HttpContent content);
        System.Threading.Tasks.Task<HttpResponseMessage> PostAsync(Uri requestUri, HttpContent content);
        System.Threading.Tasks.Task<HttpResponseMessage> PostAsync(string requestUri, HttpContent content, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<HttpResponseMessage> PostAsync(Uri requestUri, HttpContent content, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<HttpResponseMessage> PutAsync(string requestUri, HttpContent content);
        System.Threading.Tasks.Task<HttpResponseMessage> PutAsync(Uri requestUri, HttpContent content);
        System.Threading.Tasks.Task<HttpResponseMessage> PutAsync(string requestUri, HttpContent content, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<HttpResponseMessage> PutAsync(Uri requestUri, HttpContent content, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<HttpResponseMessage> DeleteAsync(string requestUri);
        System.Threading.Tasks.Task<HttpResponseMessage> DeleteAsync(Uri requestUri);
        System.Threading.Tasks.Task<HttpResponseMessage> DeleteAsync(string requestUri, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<HttpResponseMessage> DeleteAsync(Uri requestUri, System.Threading.CancellationToken cancellationToken);
        /// <summary>
        /// SendAsync takes a fully built request, for methods or headers the other overloads cannot
        /// express; as on HttpClient, a request message can be sent only once.
        /// </summary>
        System.Threading.Tasks.Task<HttpResponseMessage> SendAsync(HttpRequestMessage request);
        System.Threading.Tasks.Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, HttpCompletionOption completionOption);
        System.Threading.Tasks.Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, HttpCompletionOption completionOption, System.Threading.CancellationToken cancellationToken);
        /// <summary>
        /// As on HttpClient, this cancels every request still running on the instance.
        /// </summary>
        void CancelPendingRequests();
        /// <summary>
        /// Headers set here go on every request sent through the client.
        /// </summary>
        HttpRequestHeaders DefaultRequestHeaders { get; }
        /// <summary>
        /// A relative requestUri is resolved against BaseAddress; as on HttpClient, these settings
        /// can be changed only before the first request is sent.
        /// </summary>
        Uri BaseAddress { get; set; }
        /// <summary>
        /// Timeout covers the whole request; running past it fails the task, as on HttpClient.
        /// </summary>
        TimeSpan Timeout { get; set; }
        /// <summary>
        /// The most bytes of a response body buffered in memory; a larger body fails the request.
        /// </summary>
        long MaxResponseContentBufferSize { get; set; }
    }
}
