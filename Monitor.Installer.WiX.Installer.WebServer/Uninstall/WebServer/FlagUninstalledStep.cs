/*
 * Uninstall step that removes both the installed marker and the install directory value through
 * FlagUninstalled. Nothing is restored on rollback.
 */
using Monitor.Installer.Framework.v2.Pipelining;

namespace Monitor.Installer.WiX.Installer.WebServer.Steps.Uninstall.WebServer;

/// <summary>
/// Clears the installed flag that InstallAndStartServiceStep set.
/// </summary>
public class FlagUninstalledStep : PipelineStepBase
{
    private readonly IWebServerInstallerUtilities webServerInstallerUtilities;

    public FlagUninstalledStep(IWebServerInstallerUtilities webServerInstallerUtilities)
    {
        this.webServerInstallerUtilities = webServerInstallerUtilities;
    }

    protected override StepCompletionStatus Execute()
    {
        // After this runs, InitContext can no longer rebuild an uninstall context from the
        // registry.
        webServerInstallerUtilities.FlagUninstalled();
        return StepCompletionStatus.Completed;
    }

    protected override void Rollback()
    {
    }
}
