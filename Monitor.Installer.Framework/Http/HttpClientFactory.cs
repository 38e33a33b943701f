using System;
using System.Net.Http;

namespace Monitor.Installer.Framework.Http
{
    /// <summary>
    /// Each client owns a new HttpClient over the given handler.
    /// </summary>
    public class HttpClientFactory : IHttpClientFactory
    {
        public IHttpClient Create(HttpMessageHandler handler, Uri baseAddress = null)
        {
            return new HttpClientWrapper(handler, baseAddress);
        }

        public IHttpClient Create()
        {
            return new HttpClientWrapper(new HttpClientHandler());
        }
    }
}
