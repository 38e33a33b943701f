/*
 * Fixed test address table with one entry each for Europe and China.
 */
using System.Collections.Generic;

namespace Monitor.AvailabilityModel
{
    internal class InternalTestServiceProxyAddressList : IServiceProxyAddressList
    {
        private static readonly IReadOnlyDictionary<ServiceProxyRegion, string[]> s_addresses
            = new Dictionary<ServiceProxyRegion, string[]>
            {
                { ServiceProxyRegion.Europe, new[] { "https://test-proxy-01.example/" } },
                { ServiceProxyRegion.China, new[] { "https://test-proxy-02.example/" } },
            };

        /// <summary>
        /// A region missing from the dictionary, such as Asia, makes the indexer throw
        /// KeyNotFoundException.
        /// </summary>
        public string[] GetAddressList(ServiceProxyRegion region)
            => s_addresses[region];
    }
}
