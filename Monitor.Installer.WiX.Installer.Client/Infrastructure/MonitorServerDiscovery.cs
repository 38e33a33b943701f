/*
 * Waits out the whole timeout, then takes a snapshot of the servers the auto-discovery service
 * holds at that moment.
 */
using Monitor.Installer.Framework.Network;

namespace Monitor.Installer.WiX.Installer.Client.Infrastructure;

public class MonitorServerDiscovery : IMonitorServerDiscovery
{
    private readonly IServerAutoDiscoveryService serverAutoDiscoveryService;

    public MonitorServerDiscovery(IServerAutoDiscoveryService serverAutoDiscoveryService)
    {
        this.serverAutoDiscoveryService = serverAutoDiscoveryService;
    }

    public async Task<ServerInfo[]> DiscoverAsync(TimeSpan timeout)
    {
        // Servers found early do not shorten the wait; results are read only after it ends.
        await Task.Delay(timeout);
        var current = serverAutoDiscoveryService.GetAll();
        // ToArray gives the caller a fixed array of the current results.
        return current.ToArray();
    }
}
