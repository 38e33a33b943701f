/*
 * Wraps raw responses so that every wrapper shares one injected deserializer.
 */
using System.Net.Http;

namespace Monitor.Installer.Framework.Http
{
    public class HttpResponseMessageWrapperFactory : IHttpResponseMessageFactory
    {
        /// <summary>
        /// Passed to each wrapper created by Create.
        /// </summary>
        private readonly IHttpContentDeserializer deserializer;

        public HttpResponseMessageWrapperFactory(IHttpContentDeserializer deserializer)
        {
            this.deserializer = deserializer;
        }

        public IHttpResponseMessage Create(HttpResponseMessage message)
        {
            return new HttpResponseMessageWrapper(deserializer, message);
        }
    }
}
