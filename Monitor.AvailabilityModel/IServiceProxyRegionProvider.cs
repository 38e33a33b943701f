/*
 * Exposes the service proxy region that callers should resolve addresses for.
 */
namespace Monitor.AvailabilityModel
{
    public interface IServiceProxyRegionProvider
    {
        ServiceProxyRegion Region { get; }
    }
}
