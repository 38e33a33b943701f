namespace Monitor.Installer.WiX.Common;

/// <summary>
/// The one-byte route that opens every message on the context pipe; the installer program writes
/// it and the bootstrapper's server reads it.
/// </summary>
public enum InstallationContextMessageRoute : byte
{
    GetInstallationContext,

    WriteLog,

    ReportProgress
}
