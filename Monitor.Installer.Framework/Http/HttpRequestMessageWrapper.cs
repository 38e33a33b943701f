/*
 * Wraps an HttpRequestMessage behind IHttpRequestMessage so headers and content can be set, while
 * Message keeps the raw object for sending.
 */
using System.Net.Http;
using System.Net.Http.Headers;
using System.Collections.Generic;

namespace Monitor.Installer.Framework.Http
{
    class HttpRequestMessageWrapper : IHttpRequestMessage
    {
        public HttpRequestMessage Message { get; }

        public HttpContent Content { get { return Message.Content; } }

        public HttpRequestHeaders Headers { get { return Message.Headers; } }

        public HttpRequestMessageWrapper(HttpRequestMessage message)
        {
            Message = message;
        }

        public void AddAuthenticationHeaderValue(string scheme, string parameter)
        {
            // Replaces any Authorization header that was already set.
            Message.Headers.Authorization = new AuthenticationHeaderValue(scheme, parameter);
        }

        public void AddHeaderValue(string name, string value)
        {
            // Headers.Add throws for content headers such as Content-Type, which must be set on
            // the content instead.
            Message.Headers.Add(name, value);
        }

        public void AddHeaderValues(string name, IEnumerable<string> values)
        {
            Message.Headers.Add(name, values);
        }

        public void SetContent(HttpContent content)
        {
            Message.Content = content;
        }

        public void Dispose()
        {
            // Disposing the message also disposes its content.
            Message.Dispose();
        }
    }
}
