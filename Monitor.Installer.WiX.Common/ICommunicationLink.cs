namespace Monitor.Installer.WiX.Common;

using Monitor.Installer.Framework.v2.Infrastructure;

/// <summary>
/// The installer program's link to the bootstrapper that started it: the chosen context, log lines
/// and progress go over it.
/// </summary>
public interface ICommunicationLink
{
    IInstallationContext GetInstallationContext();

    void Log(string message);

    void ReportProgress(ProgressUpdate progress);
}
