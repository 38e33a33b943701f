/*
 * Final install step. It releases the package manager that SynchronizeDatabaseAndCertificateStep
 * stored under "PackageManager", and has nothing to undo.
 */
using Monitor.Installer.Framework.v2.Pipelining;

namespace Monitor.Installer.WiX.Installer.WebServer.Steps.Install.WebServer;

public class DisposePipelineDataStep : PipelineStepBase
{
    protected override StepCompletionStatus Execute()
    {
        Results.DisposePipelineData("PackageManager");
        return StepCompletionStatus.Completed;
    }

    protected override void Rollback()
    {
    }
}
