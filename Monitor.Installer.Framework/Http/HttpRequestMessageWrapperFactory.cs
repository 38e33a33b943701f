/*
 * Creates wrapped request messages, setting the HTTP version only when one is supplied.
 */
using System;
using System.Net.Http;

namespace Monitor.Installer.Framework.Http
{
    public class HttpRequestMessageWrapperFactory : IHttpRequestMessageFactory
    {
        public IHttpRequestMessage Create(string uri, HttpMethod method, HttpContent content = null, System.Version version = null)
        {
            var requestMessage = new HttpRequestMessage(method, uri) { Content = content };
            // A null version keeps HttpRequestMessage's default version.
            if (version != null)
            {
                requestMessage.Version = version;
            }
            return new HttpRequestMessageWrapper(requestMessage);
        }
    }
}
