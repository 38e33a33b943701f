namespace Monitor.Installer.WiX.Common;

using System;

/// <summary>
/// Event data telling InstallCompleted handlers whether package installation succeeded.
/// </summary>
public class PackagesInstalledEventArgs : EventArgs
{
    public PackagesInstalledEventArgs(bool success)
    {
        Success = success;
    }

    public bool Success { get;  }
}
