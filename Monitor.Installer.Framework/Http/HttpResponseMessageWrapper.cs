/*
 * Wraps an HttpResponseMessage behind IHttpResponseMessage. It exposes status and headers, and
 * delegates body deserialization to the injected IHttpContentDeserializer. The wrapper owns the
 * message, so callers must dispose it.
 */
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;

namespace Monitor.Installer.Framework.Http
{
    class HttpResponseMessageWrapper : IHttpResponseMessage
    {
        public IHttpContentDeserializer Deserializer { get; }

        public HttpResponseMessage Message { get; }

        public bool IsSuccessStatusCode { get { return Message.IsSuccessStatusCode; } }

        public HttpStatusCode StatusCode { get { return Message.StatusCode; } }

        public HttpResponseHeaders Headers { get { return Message.Headers; } }

        public HttpResponseMessageWrapper(IHttpContentDeserializer deserializer, HttpResponseMessage message)
        {
            Deserializer = deserializer;
            Message = message;
        }

        /// <summary>
        /// Throws on invalid JSON, while SafeDeserialize returns default(T) instead.
        /// </summary>
        public T Deserialize<T>()
        {
            return Deserializer.Deserialize<T>(Message.Content);
        }

        public T SafeDeserialize<T>()
        {
            return Deserializer.SafeDeserialize<T>(Message.Content);
        }

        public void EnsureSuccessStatusCode()
        {
            // Throws HttpRequestException when the status code is outside the 2xx range.
            Message.EnsureSuccessStatusCode();
        }

        public Task<string> ReadAsStringAsync()
        {
            return Message.Content.ReadAsStringAsync();
        }

        /// <summary>
        /// Exposes the response headers as plain name and value pairs.
        /// </summary>
        public System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<string, System.Collections.Generic.IEnumerable<string>>> GetHeaders()
        {
            return Headers;
        }

        public void Dispose()
        {
            Message.Dispose();
        }
    }
}
