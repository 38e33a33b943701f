/*
 * Writes a web server settings file from an installation context.
 */
namespace Monitor.Installer.WiX.Installer.WebServer.Steps.Install.WebServer.Core;

public interface IWebServerConfigurationFileWriter
{
    void Write(string configurationFilePath, IWebServerInstallationContext context);
}
