namespace Monitor.AvailabilityModel
{
    /// <summary>
    /// Probes an address with a blocking GET and reports success only for a 2xx status.
    /// </summary>
    internal class ServiceProxyAvailabilityChecker : IServiceProxyAvailabilityChecker
    {
        /// <summary>
        /// Shared across all probes so pooled connections are reused between checks.
        /// </summary>
        private static readonly SocketsHttpHandler s_httpClientHandler = new SocketsHttpHandler
        {
            // The latest generation SSL libraries should protect against poisoned endpoints for nearly any duration.
            // However, would prefer to be a bit "sticky" on the endpoint after it is known good, and just to stay somewhat in tune with changes in DNS.
            PooledConnectionLifetime = TimeSpan.FromMinutes(1),
        };
        public bool IsAvailable(string address, out Exception? e)
        {
            e = null;
            try
            {
                // Task.Run keeps the synchronous wait off the caller's context, which avoids
                // deadlocks under a synchronization context.
                var result = Task.Run(async () =>
                {
                    // Passing false keeps the shared handler open when this client is disposed.
                    using var httpClient = new HttpClient(s_httpClientHandler, false);
                    return await httpClient.GetAsync(address);
                }).Result;

                // A non-2xx answer returns false and leaves the exception null.
                return result.IsSuccessStatusCode;
            }
            catch( Exception ex)
            {
                e = ex;
                return false;
            }
        }
    }
}
