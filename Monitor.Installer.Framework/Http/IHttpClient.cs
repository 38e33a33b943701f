/*
 * Mirrors System.Net.Http.HttpClient behind an IDisposable interface; as in HttpClient, string
 * URLs resolve against BaseAddress.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;

namespace Monitor.Installer.Framework.Http
{
    /// <summary>
    /// Abstraction of an HTTP client.
    /// </summary>
    public interface IHttpClient : IDisposable
    {
        HttpRequestHeaders DefaultRequestHeaders { get; }

        TimeSpan Timeout { get; set; }

        /// <summary>
        /// Read-only here; IHttpClientFactory.Create takes the base address when the client is
        /// built.
        /// </summary>
        Uri BaseAddress { get; }

        Task<HttpResponseMessage> PostAsync(string url, HttpContent content);

        Task<HttpResponseMessage> PutAsync(string url, HttpContent content);

        Task<HttpResponseMessage> GetAsync(string url);

        Task<HttpResponseMessage> DeleteAsync(string url);

        /// <summary>
        /// Takes the IHttpRequestMessage wrapper, not a raw HttpRequestMessage.
        /// </summary>
        Task<HttpResponseMessage> SendAsync(IHttpRequestMessage request, CancellationToken cancellationToken);
    }
}
