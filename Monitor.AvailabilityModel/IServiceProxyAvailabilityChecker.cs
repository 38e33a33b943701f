/*
 * Probes one address, reporting failure as false plus an optional cause.
 */
namespace Monitor.AvailabilityModel
{
    internal interface IServiceProxyAvailabilityChecker
    {
        bool IsAvailable(string address, out Exception? e);
    }
}
