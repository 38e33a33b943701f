/*
 * Link that returns no installation context, writes log messages to the Windows event log under a
 * fixed source, and ignores progress.
 */
namespace Monitor.Installer.WiX.Common;

using System.Diagnostics;

public class DummyCommunicationLink : ICommunicationLink
{
    public Framework.v2.Infrastructure.IInstallationContext GetInstallationContext()
    {
        return null;
    }

    public void Log(string message)
    {
        EventLog.WriteEntry("Monitor.Installer.WiX.Common", message);
    }

    public void ReportProgress(ProgressUpdate progress)
    {
    }
}
