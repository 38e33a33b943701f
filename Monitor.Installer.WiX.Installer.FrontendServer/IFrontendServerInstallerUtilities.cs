/*
 * Builds the frontend-server installation context, told whether it is installing.
 */
namespace Monitor.Installer.WiX.Installer.FrontendServer;

public interface IFrontendServerInstallerUtilities
{
    IFrontendServerInstallationContext InitContext(bool installing);
}
