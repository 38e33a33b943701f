/*
 * Collects the servers that are found within a given waiting period.
 */
using Monitor.Installer.Framework.Network;

namespace Monitor.Installer.WiX.Installer.Client.Infrastructure;

public interface IMonitorServerDiscovery
{
    Task<ServerInfo[]> DiscoverAsync(TimeSpan timeout);
}
