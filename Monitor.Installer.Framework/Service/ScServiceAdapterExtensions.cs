/*
 * Adds blocking Start and Stop overloads that issue the command and then wait for Running or
 * Stopped. Also adds Install overloads that pass null for missing credentials or dependencies. If
 * the command itself fails, its exit code and output come back at once in an ScQueryResult whose
 * State and SubStates keep their default values.
 */
using System;

namespace Monitor.Installer.Framework.Service;

public static class ScServiceAdapterExtensions
{
    public static ScQueryResult Stop(this IScServiceAdapter scServiceAdapter, TimeSpan timeout)
    {
        var result = scServiceAdapter.Stop();
        if (result.ExitCode != ScExitCode.Success)
        {
            return new ScQueryResult()
            {
                ExitCode = result.ExitCode,
                Output = result.Output
            };
        }

        return scServiceAdapter.WaitForStatus(ScState.Stopped, timeout);
    }


    public static ScQueryResult Start(this IScServiceAdapter scServiceAdapter, TimeSpan timeout)
    {
        var result = scServiceAdapter.Start();
        if (result.ExitCode != ScExitCode.Success)
        {
            return new ScQueryResult()
            {
                ExitCode = result.ExitCode,
                Output = result.Output
            };
        }

        return scServiceAdapter.WaitForStatus(ScState.Running, timeout);
    }


    public static ScResult Install(this IScServiceAdapter scServiceAdapter, string binaryPath, string[]? dependencies)
    {
        return scServiceAdapter.Install(binaryPath, null, null, dependencies);
    }

    public static ScResult Install(this IScServiceAdapter scServiceAdapter, string binaryPath)
    {
        // Resolves to the dependencies overload above, so it ends in Install(binaryPath, null,
        // null, null).
        return scServiceAdapter.Install(binaryPath, null);
    }

    public static ScResult Install(this IScServiceAdapter scServiceAdapter, string binaryPath, string username,
        string password, string dependencies)
    {
        // Wraps the single dependency string in a one-element array.
        return scServiceAdapter.Install(binaryPath, username, password, new[] { dependencies });
    }

    public static ScResult Install(this IScServiceAdapter scServiceAdapter, string binaryPath, string username,
        string password)
    {
        return scServiceAdapter.Install(binaryPath, username, password, null);
    }
}
