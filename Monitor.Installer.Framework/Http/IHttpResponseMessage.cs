/*
 * Wraps a System.Net.Http HttpResponseMessage, reached through Message, and adds typed
 * deserialization; IHttpResponseMessageFactory creates it, and it is IDisposable, so callers
 * dispose it after reading.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;

namespace Monitor.Installer.Framework.Http
{
    /// <summary>
    /// Abstraction of an HTTP response message.
    /// </summary>
    public interface IHttpResponseMessage : IDisposable
    {
        bool IsSuccessStatusCode { get; }

        HttpStatusCode StatusCode { get; }

        T Deserialize<T>();

        T SafeDeserialize<T>();

        void EnsureSuccessStatusCode();

        HttpResponseMessage Message { get; }

        HttpResponseHeaders Headers { get; }

        /// <summary>
        /// The only member that returns a Task.
        /// </summary>
        Task<string> ReadAsStringAsync();

        IEnumerable<KeyValuePair<string, IEnumerable<string>>> GetHeaders();
    }
}
