/*
 * Resolves one usable proxy address for a region, or throws AddressNotAvailableException.
 */
namespace Monitor.AvailabilityModel
{
    public interface IServiceProxyAddressProvider
    {
        string GetAddress(ServiceProxyRegion region);
    }
}
