/*
 * Supplies the candidate proxy addresses for a region, in the order they are tried.
 */
namespace Monitor.AvailabilityModel
{
    public interface IServiceProxyAddressList
    {
        string[] GetAddressList(ServiceProxyRegion region);
    }
}
