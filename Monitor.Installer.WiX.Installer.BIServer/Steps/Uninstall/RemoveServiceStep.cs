/*
 * Stops the MONITOR BI Server service, waiting up to 30 seconds, then removes it.
 */
using Monitor.Installer.Framework.Service;

using Monitor.Installer.Framework.v2.Pipelining;

namespace Monitor.Installer.WiX.Installer.BIServer.Steps.Uninstall;

public class RemoveServiceStep(IScServiceAdapterFactory scServiceAdapterFactory) : PipelineStepBase
{
    protected override StepCompletionStatus Execute()
    {
        // Any exception is swallowed and the step still reports Completed; if Stop throws,
        // Uninstall is skipped.
        try
        {
            var scServiceAdapter = scServiceAdapterFactory.Create("MONITOR BI Server");
            scServiceAdapter.Stop(TimeSpan.FromSeconds(30));
            scServiceAdapter.Uninstall();
        }
        catch
        {
            // Service removal should not fail
        }

        return StepCompletionStatus.Completed;
    }

    protected override void Rollback()
    {
    }
}
