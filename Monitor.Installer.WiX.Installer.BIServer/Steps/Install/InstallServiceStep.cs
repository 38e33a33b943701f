using Monitor.Installer.Framework.Service;

using Monitor.Installer.Framework.v2.Pipelining;

namespace Monitor.Installer.WiX.Installer.BIServer.Steps.Install;

public class InstallServiceStep(IScServiceAdapterFactory scServiceAdapterFactory) : PipelineStepBase
{
    protected override StepCompletionStatus Execute()
    {
        var scServiceAdapter = scServiceAdapterFactory.Create("MONITOR BI Server");
        // The executable lives under BIServerPath and runs under the service account from the
        // context.
        scServiceAdapter.Install(BIServerPath + "\\Monitor.BusinessIntelligence.exe", Context.ServiceUserName, Context.ServicePassword);
        
        try
        {
            // A start failure is ignored, and the step still reports success.
            scServiceAdapter.Start();
        }
        catch
        {
            // Expected because the certificate and database are not configured
        }
        return StepCompletionStatus.Completed;
    }

    protected override void Rollback()
    {
        try
        {
            var serviceAdapter = scServiceAdapterFactory.Create("MONITOR BI Server");
            // Rollback only stops the service, and it stays registered. A stop failure is ignored.
            serviceAdapter.Stop(TimeSpan.FromSeconds(10));
        }
        catch
        {
            // In the event of a failure due to the service not being up.
        }
    }
}
