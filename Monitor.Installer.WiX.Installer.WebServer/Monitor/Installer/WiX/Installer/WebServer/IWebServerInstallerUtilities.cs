/*
 * Marks the web server as installed or uninstalled, and builds its installation context.
 */
namespace Monitor.Installer.WiX.Installer.WebServer;

public interface IWebServerInstallerUtilities
{
    void FlagInstalled(string installationFolder);
    void FlagUninstalled();

    IWebServerInstallationContext InitContext(bool installing);
}
