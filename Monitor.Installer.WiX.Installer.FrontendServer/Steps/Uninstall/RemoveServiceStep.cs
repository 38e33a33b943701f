/*
 * Uninstall step that stops the "MonitorFrontendServer" Windows service, waiting up to 30 seconds,
 * and then uninstalls it. It always reports Completed.
 */
using Monitor.Installer.Framework.Service;
using Monitor.Installer.Framework.v2.Pipelining;
using System;

namespace Monitor.Installer.WiX.Installer.FrontendServer.Steps.Uninstall;

public class RemoveServiceStep : PipelineStepBase
{
    readonly IScServiceAdapterFactory scServiceAdapterFactory;

    public RemoveServiceStep(IScServiceAdapterFactory scServiceAdapterFactory)
    {
        this.scServiceAdapterFactory = scServiceAdapterFactory;
    }

    protected override StepCompletionStatus Execute()
    {
        // Any failure from creating, stopping or uninstalling is swallowed. If Stop throws,
        // Uninstall is skipped, but the pipeline still continues.
        try
        {
            var scServiceAdapter = scServiceAdapterFactory.Create("MonitorFrontendServer");
            scServiceAdapter.Stop(TimeSpan.FromSeconds(30));
            scServiceAdapter.Uninstall();
        }
        catch
        {
        }

        return StepCompletionStatus.Completed;
    }

    protected override void Rollback()
    {
    }
}
