/*
 * Hands out clients built over two static SocketsHttpHandler instances, so clients of the same
 * kind share one connection pool; the interface methods return the same clients typed as
 * IHttpClient.
 */
namespace Monitor.ComponentModel.Rest {
    #region Using Directives

    using System;
    using System.Net.Http;

    #endregion

    public class HttpClientFactory : IHttpClientFactory {
        /// <summary>
        /// Pooled connections are replaced after a minute, so this long-lived shared handler still
        /// picks up DNS changes.
        /// </summary>
        private static readonly SocketsHttpHandler s_httpClientHandler = new SocketsHttpHandler {
            PooledConnectionLifetime = TimeSpan.FromMinutes(1)        
        };

        /// <summary>
        /// Follows at most three redirects per request.
        /// </summary>
        private static readonly SocketsHttpHandler s_httpAutoRedirectClientHandler = new SocketsHttpHandler {
            PooledConnectionLifetime = TimeSpan.FromMinutes(1),
            AllowAutoRedirect = true,
            MaxAutomaticRedirections = 3
        };

        public HttpClient Create() {
            return new HttpClient(s_httpClientHandler, false);
        }
        
        public HttpClient CreateAutoRedirect() {
            return new HttpClient(s_httpAutoRedirectClientHandler, false);
        }

        public IHttpClient CreateInterface() {
            return this.Create();
        }

        public IHttpClient CreateAutoRedirectInterface() {
            return this.CreateAutoRedirect();
        }
    }
}
