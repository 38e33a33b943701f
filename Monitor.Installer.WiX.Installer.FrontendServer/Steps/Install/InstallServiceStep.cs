/*
 * Registers the frontend-server executable as the MonitorFrontendServer service under the
 * context's account and starts it. Rollback only tries to stop the service, allowing ten seconds
 * and ignoring any error.
 */
using Monitor.Installer.Framework.Service;
using Monitor.Installer.Framework.v2.Pipelining;
using System;


namespace Monitor.Installer.WiX.Installer.FrontendServer.Steps.Install;

public class InstallServiceStep(IScServiceAdapterFactory scServiceAdapterFactory) : PipelineStepBase
{
    protected override StepCompletionStatus Execute()
    {
        var serviceAdapter = scServiceAdapterFactory.Create("MonitorFrontendServer");

        // FrontendServerPath comes from the base step, and the executable name is appended after a
        // backslash.
        serviceAdapter.Install($"{FrontendServerPath}\\Monitor.Frontend.Server.exe", Context.ServiceUserName, Context.ServicePassword);

        serviceAdapter.Start();

        return StepCompletionStatus.Completed;
    }

    protected override void Rollback()
    {
        try
        {
            var serviceAdapter = scServiceAdapterFactory.Create("MonitorFrontendServer");

            serviceAdapter.Stop(TimeSpan.FromSeconds(10));
        }
        catch
        {

        }
    }
}
