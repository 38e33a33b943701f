/*
 * Regions for which proxy addresses can be listed and resolved.
 */
namespace Monitor.AvailabilityModel
{
    public enum ServiceProxyRegion
    {
        Europe,
        China,
        Asia
    }
}
