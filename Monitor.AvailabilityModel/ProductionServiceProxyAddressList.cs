/*
 * Maps each region to its fixed list of production proxy addresses.
 */
namespace Monitor.AvailabilityModel
{
    public class ProductionServiceProxyAddressList : IServiceProxyAddressList
    {
        /// <summary>
        /// Each call returns a new one-element array, and any region outside the three listed
        /// throws NotImplementedException.
        /// </summary>
        public string[] GetAddressList(ServiceProxyRegion region)
            => region switch
            {
                ServiceProxyRegion.Europe => new[] { "https://cdn-eur-01.proxyhost.example/" },
                ServiceProxyRegion.China => new[] { "https://cdn-chn-01.proxyhost-cn.example/" },
                ServiceProxyRegion.Asia => new[] { "https://cdn-sea-prod.proxyhost.example/" },

                _ => throw new NotImplementedException($"Address list not available for region '{region}'")
            };
    }
}
