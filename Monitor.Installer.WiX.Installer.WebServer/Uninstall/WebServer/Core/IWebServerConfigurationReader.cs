/*
 * Reads typed values by key from a web server configuration file.
 */
namespace Monitor.Installer.WiX.Installer.WebServer.Steps.Uninstall.WebServer.Core;

public interface IWebServerConfigurationReader
{
    bool ReadBoolean(string key);
    int ReadInt32(string key);
}
