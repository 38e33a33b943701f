/*
 * Wraps System.Net.Http.HttpClient so it can be passed wherever IHttpClient is expected. Every
 * interface member is implemented explicitly and forwards to the base-class member with the same
 * name and arguments, adding no behavior of its own. Held as this class type, callers see only the
 * base methods; held as IHttpClient, they reach the same methods through these forwarders.
 */
namespace Monitor.ComponentModel.Rest {
    #region Using Directives

    using System;
    using System.Net.Http;
    using System.Net.Http.Headers;

    #endregion

    public class HttpClient : System.Net.Http.HttpClient, IHttpClient {
        /// <summary>
        /// Passing disposeHandler false leaves the handler alive after this client is disposed,
        /// which lets one handler serve many clients, as HttpClientFactory does.
        /// </summary>
        public HttpClient(HttpMessageHandler handler, bool disposeHandler) : base(handler, disposeHandler) {}

        #region Explicit IHttpClient Implemenation

        System.Threading.Tasks.Task<string> IHttpClient.GetStringAsync(string requestUri) {
            // An explicit implementation cannot be called by its simple name, so this call binds
            // to the inherited public GetStringAsync and does not recurse.
            return GetStringAsync(requestUri);
        }

        System.Threading.Tasks.Task<string> IHttpClient.GetStringAsync(Uri requestUri) {
            return GetStringAsync(requestUri);
        }

        /// <summary>
        /// GetByteArrayAsync and GetStringAsync buffer the whole body, while GetStreamAsync
        /// completes once headers arrive and leaves the stream for the caller to read and dispose.
        /// </summary>
        System.Threading.Tasks.Task<byte[]> IHttpClient.GetByteArrayAsync(string requestUri) {
            return GetByteArrayAsync(requestUri);
        }

        System.Threading.Tasks.Task<byte[]> IHttpClient.GetByteArrayAsync(Uri requestUri) {
            return GetByteArrayAsync(requestUri);
        }

        System.Threading.Tasks.Task<System.IO.Stream> IHttpClient.GetStreamAsync(string requestUri) {
            return GetStreamAsync(requestUri);
        }

        System.Threading.Tasks.Task<System.IO.Stream> IHttpClient.GetStreamAsync(Uri requestUri) {
            return GetStreamAsync(requestUri);
        }

        System.Threading.Tasks.Task<HttpResponseMessage> IHttpClient.GetAsync(string requestUri) {
            return GetAsync(requestUri);
        }

        System.Threading.Tasks.Task<HttpResponseMessage> IHttpClient.GetAsync(Uri requestUri) {
            return GetAsync(requestUri);
        }

        /// <summary>
        /// HttpCompletionOption.ResponseHeadersRead completes the task once headers arrive and
        /// leaves the body unread; ResponseContentRead, which the overloads without this option
        /// use, buffers the body first.
        /// </summary>
        System.Threading.Tasks.Task<HttpResponseMessage> IHttpClient.GetAsync(string requestUri, HttpCompletionOption completionOption) {
            return GetAsync(requestUri, completionOption);
        }

        System.Threading.Tasks.Task<HttpResponseMessage> IHttpClient.GetAsync(Uri requestUri, HttpCompletionOption completionOption) {
            return GetAsync(requestUri, completionOption);
        }

        /// <summary>
        /// Cancelling the token cancels only this request; CancelPendingRequests cancels every
        /// request in flight on this instance.
        /// </summary>
        System.Threading.Tasks.Task<HttpResponseMessage> IHttpClient.GetAsync(string requestUri, System.Threading.CancellationToken cancellationToken) {
            return GetAsync(requestUri, cancellationToken);
        }

        System.Threading.Tasks.Task<HttpResponseMessage> IHttpClient.GetAsync(Uri requestUri, System.Threading.CancellationToken cancellationToken) {
            return GetAsync(requestUri, cancellationToken);
        }

        System.Threading.Tasks.Task<HttpResponseMessage> IHttpClient.GetAsync(string requestUri, HttpCompletionOption completionOption, System.Threading.CancellationToken cancellationToken) {
            return GetAsync(requestUri, completionOption, cancellationToken);
        }

        System.Threading.Tasks.Task<HttpResponseMessage> IHttpClient.GetAsync(Uri requestUri, HttpCompletionOption completionOption, System.Threading.CancellationToken cancellationToken) {
            return GetAsync(requestUri, completionOption, cancellationToken);
        }

        /// <summary>
        /// A relative requestUri is resolved against BaseAddress; with no BaseAddress set, a
        /// relative one makes the call throw InvalidOperationException.
        /// </summary>
        System.Threading.Tasks.Task<HttpResponseMessage> IHttpClient.PostAsync(string requestUri, HttpContent content) {
            return PostAsync(requestUri, content);
        }

        System.Threading.Tasks.Task<HttpResponseMessage> IHttpClient.PostAsync(Uri requestUri, HttpContent content) {
            return PostAsync(requestUri, content);
        }

        System.Threading.Tasks.Task<HttpResponseMessage> IHttpClient.PostAsync(string requestUri, HttpContent content, System.Threading.CancellationToken cancellationToken) {
            return PostAsync(requestUri, content, cancellationToken);
        }

        System.Threading.Tasks.Task<HttpResponseMessage> IHttpClient.PostAsync(Uri requestUri, HttpContent content, System.Threading.CancellationToken cancellationToken) {
            return PostAsync(requestUri, content, cancellationToken);
        }

        System.Threading.Tasks.Task<HttpResponseMessage> IHttpClient.PutAsync(string requestUri, HttpContent content) {
            return PutAsync(requestUri, content);
        }

        System.Threading.Tasks.Task<HttpResponseMessage> IHttpClient.PutAsync(Uri requestUri, HttpContent content) {
            return PutAsync(requestUri, content);
        }

        System.Threading.Tasks.Task<HttpResponseMessage> IHttpClient.PutAsync(string requestUri, HttpContent content, System.Threading.CancellationToken cancellationToken) {
            return PutAsync(requestUri, content, cancellationToken);
        }

        System.Threading.Tasks.Task<HttpResponseMessage> IHttpClient.PutAsync(Uri requestUri, HttpContent content, System.Threading.CancellationToken cancellationToken) {
            return PutAsync(requestUri, content, cancellationToken);
        }

        System.Threading.Tasks.Task<HttpResponseMessage> IHttpClient.DeleteAsync(string requestUri) {
            return DeleteAsync(requestUri);
        }

        System.Threading.Tasks.Task<HttpResponseMessage> IHttpClient.DeleteAsync(Uri requestUri) {
            return DeleteAsync(requestUri);
        }

        System.Threading.Tasks.Task<HttpResponseMessage> IHttpClient.DeleteAsync(string requestUri, System.Threading.CancellationToken cancellationToken) {
            return DeleteAsync(requestUri, cancellationToken);
        }

        System.Threading.Tasks.Task<HttpResponseMessage> IHttpClient.DeleteAsync(Uri requestUri, System.Threading.CancellationToken cancellationToken) {
            return DeleteAsync(requestUri, cancellationToken);
        }

        /// <summary>
        /// A request message can be sent only once; sending the same HttpRequestMessage again
        /// throws InvalidOperationException, so a retry needs a new message.
        /// </summary>
        System.Threading.Tasks.Task<HttpResponseMessage> IHttpClient.SendAsync(HttpRequestMessage request) {
            return SendAsync(request);
        }

        System.Threading.Tasks.Task<HttpResponseMessage> IHttpClient.SendAsync(HttpRequestMessage request, HttpCompletionOption completionOption) {
            return SendAsync(request, completionOption);
        }

        System.Threading.Tasks.Task<HttpResponseMessage> IHttpClient.SendAsync(HttpRequestMessage request, HttpCompletionOption completionOption, System.Threading.CancellationToken cancellationToken) {
            return SendAsync(request, completionOption, cancellationToken);
        }

        void IHttpClient.CancelPendingRequests() {
            CancelPendingRequests();
        }

        /// <summary>
        /// DefaultRequestHeaders is one mutable collection applied to every request from this
        /// instance, so changing it affects all later calls.
        /// </summary>
        HttpRequestHeaders IHttpClient.DefaultRequestHeaders => DefaultRequestHeaders;
        /// <summary>
        /// BaseAddress, Timeout and MaxResponseContentBufferSize cannot be changed after this
        /// instance has sent its first request, when their setters throw InvalidOperationException;
        /// Timeout defaults to 100 seconds.
        /// </summary>
        Uri IHttpClient.BaseAddress { get => BaseAddress; set => BaseAddress = value; }
        TimeSpan IHttpClient.Timeout { get => Timeout; set => Timeout = value; }
        long IHttpClient.MaxResponseContentBufferSize { get => MaxResponseContentBufferSize; set => MaxResponseContentBufferSize = value; }

        #endregion
    }
}
