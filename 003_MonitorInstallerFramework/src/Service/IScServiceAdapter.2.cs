using System;

namespace Monitor.Installer.Framework.Service;

/// <summary>
/// Controls one named Windows service: install, start, stop, query and remove.
/// </summary>
public interface IScServiceAdapter
{
    String ServiceName { get; }

    ScResult Install(String binaryPath, String username, String password, String[] dependencies);
    ScResult Uninstall();
    ScQueryResult Status();
    ScResult Start();
    ScResult Stop();
    /// <summary>
    /// Waits until the service reaches the given state or the timeout runs out, then returns the
    /// last queried status.
    /// </summary>
    ScQueryResult WaitForStatus(ScState state, TimeSpan timeout);
    ScResult StopAndUninstall(TimeSpan timeout);
}
