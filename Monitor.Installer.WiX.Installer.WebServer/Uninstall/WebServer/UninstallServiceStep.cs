/*
 * Uninstall step that stops the web server service, allowing 30 seconds, then removes it. It has
 * nothing to undo.
 */
using System;
using Monitor.Installer.Framework.Service;
using Monitor.Installer.Framework.v2.Pipelining;

namespace Monitor.Installer.WiX.Installer.WebServer.Steps.Uninstall.WebServer;

public class UninstallServiceStep : PipelineStepBase
{
    private readonly IScServiceAdapterFactory scServiceAdapterFactory;

    public override StepSkipMode SkipMode => StepSkipMode.Never;

    public UninstallServiceStep(IScServiceAdapterFactory scServiceAdapterFactory)
    {
        this.scServiceAdapterFactory = scServiceAdapterFactory;
    }
    
    protected override StepCompletionStatus Execute()
    {
        // Unlike the removal in the install step, errors here are not caught and reach the
        // pipeline.
        var scService = scServiceAdapterFactory.Create("MonitorWebServer");
        scService.Stop(TimeSpan.FromSeconds(30));
        scService.Uninstall();
        
        return StepCompletionStatus.Completed;
    }

    protected override void Rollback()
    {
    }
}
