using System;
using System.Net.Http;

namespace Monitor.Installer.Framework.Http
{
    /// <summary>
    /// Factory for creating HTTP request messages.
    /// </summary>
    public interface IHttpRequestMessageFactory
    {
        /// <summary>
        /// content and version are optional and default to null.
        /// </summary>
        IHttpRequestMessage Create(string uri, HttpMethod method, HttpContent content = null, Version version = null);
    }
}
