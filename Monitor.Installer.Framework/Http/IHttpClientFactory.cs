using System;
using System.Net.Http;

namespace Monitor.Installer.Framework.Http
{
    /// <summary>
    /// Factory for creating HTTP clients.
    /// </summary>
    public interface IHttpClientFactory
    {
        /// <summary>
        /// baseAddress may be left null.
        /// </summary>
        IHttpClient Create(HttpMessageHandler handler, Uri baseAddress = null);

        /// <summary>
        /// Overload without a handler.
        /// </summary>
        IHttpClient Create();
    }
}
