/*
 * Opens a web server configuration file as a reader of its settings.
 */
namespace Monitor.Installer.WiX.Installer.WebServer.Steps.Uninstall.WebServer.Core;

public interface IWebServerConfigurationReaderFactory
{
    IWebServerConfigurationReader Create(string configurationFilePath);
}
