/*
 * Synchronous facade over IHttpClient. Each call serializes the body to JSON through Serializer,
 * blocks on the async request, and wraps the response with ResponseFactory. The class adds no
 * headers itself. Any signing comes from the message handler inside the IHttpClient, as set up by
 * SigningHttpClientFactory.
 */
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace Monitor.Installer.Framework.Http
{
    public class SigningHttpClient : ISigningHttpClient, ISigningHttpClientOperator
    {
        public IHttpResponseMessageFactory ResponseFactory { get; }
        public IStringContentSerializer Serializer { get; }
        public IHttpClient Subject { get; }
        public System.TimeSpan Timeout => Subject.Timeout;

        public SigningHttpClient(IHttpResponseMessageFactory responseFactory, IStringContentSerializer serializer, IHttpClient subject)
        {
            ResponseFactory = responseFactory;
            Serializer = serializer;
            Subject = subject;
        }

        public IHttpResponseMessage Post(string url, object content)
        {
            // Blocking with Wait means transport failures arrive wrapped in an AggregateException.
            Task<HttpResponseMessage> task = Subject.PostAsync(url, Serializer.Serialize(content));
            task.Wait();
            // The response is not disposed here. Ownership passes to the caller through the
            // wrapper's Dispose.
            return ResponseFactory.Create(task.Result);
        }

        public IHttpResponseMessage Get(string url)
        {
            Task<HttpResponseMessage> task = Subject.GetAsync(url);
            task.Wait();
            return ResponseFactory.Create(task.Result);
        }

        public IHttpResponseMessage Put(string url, object content)
        {
            Task<HttpResponseMessage> task = Subject.PutAsync(url, Serializer.Serialize(content));
            task.Wait();
            return ResponseFactory.Create(task.Result);
        }

        public IHttpResponseMessage Delete(string url)
        {
            Task<HttpResponseMessage> task = Subject.DeleteAsync(url);
            task.Wait();
            return ResponseFactory.Create(task.Result);
        }

        /// <summary>
        /// The token is forwarded to SendAsync. If it is cancelled, Wait throws an
        /// AggregateException that wraps the cancellation.
        /// </summary>
        public IHttpResponseMessage Send(IHttpRequestMessage request, CancellationToken cancellationToken)
        {
            var task = Subject.SendAsync(request, cancellationToken);
            task.Wait();
            return ResponseFactory.Create(task.Result);
        }

        public void Dispose()
        {
            // Disposes the wrapped client and, through it, its handler.
            Subject.Dispose();
        }
    }
}
