/*
 * Region provider that returns whatever region it was given at construction.
 */
namespace Monitor.AvailabilityModel
{
    public class SpecifiedServiceProxyRegionProvider : IServiceProxyRegionProvider
    {
        public SpecifiedServiceProxyRegionProvider(ServiceProxyRegion region)
            => Region = region;

        public ServiceProxyRegion Region { get; }
    }
}
