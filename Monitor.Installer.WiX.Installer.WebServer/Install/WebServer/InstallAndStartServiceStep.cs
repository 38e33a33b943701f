/*
 * Registers the web server host as a service under the configured account, starts it, and flags
 * the installation. Any service of the same name is stopped and removed first, so a reinstall
 * replaces it. An install failure throws InstallationFailedException, but a failure to start is
 * swallowed and the step still completes. Rollback removes the service and clears the installed
 * flag.
 */
using System;
using Monitor.Installer.Framework.PackageManagement;
using Monitor.Installer.Framework.Service;
using Monitor.Installer.Framework.v2.Pipelining;

namespace Monitor.Installer.WiX.Installer.WebServer.Steps.Install.WebServer;

public class InstallAndStartServiceStep : PipelineStepBase
{
    private readonly IScServiceAdapterFactory scServiceAdapterFactory;
    private readonly IWebServerInstallerUtilities webServerInstallerUtilities;

    public InstallAndStartServiceStep(IScServiceAdapterFactory scServiceAdapterFactory, IWebServerInstallerUtilities webServerInstallerUtilities)
    {
        this.scServiceAdapterFactory = scServiceAdapterFactory;
        this.webServerInstallerUtilities = webServerInstallerUtilities;
    }
    
    protected override StepCompletionStatus Execute()
    {
        var serviceHostPath = PathHelper.GetWebServerServiceHostPath(Context.InstallationFolder);
        
        // Errors are swallowed inside StopAndUninstallService, so a missing service, as on a first
        // install, does not fail the step.
        StopAndUninstallService();

        var scService = scServiceAdapterFactory.Create("MonitorWebServer");
        var result = scService.Install(serviceHostPath, Context.WebServerUserName, Context.WebServerPassword);
        if (result.ExitCode != ScExitCode.Success)
            throw new InstallationFailedException($"Failed to install service {"MonitorWebServer"}. Result: {result}");

        try
        {
            scService.Start();
        }
        catch
        {
        }

        // Reached only when the service installed, because a failed install has already thrown.
        webServerInstallerUtilities.FlagInstalled(Context.InstallationFolder);
        
        return StepCompletionStatus.Completed;
    }

    protected override void Rollback()
    {
        StopAndUninstallService();
        webServerInstallerUtilities.FlagUninstalled();
    }

    private void StopAndUninstallService()
    {
        try
        {
            // Passes a 30-second limit for the stop.
            scServiceAdapterFactory.Create("MonitorWebServer").StopAndUninstall(TimeSpan.FromSeconds(30));
        }
        catch
        {
        }
    }
}
