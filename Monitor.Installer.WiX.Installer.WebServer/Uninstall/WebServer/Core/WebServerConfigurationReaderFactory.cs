/*
 * XDocument.Load reads the whole file when the reader is created, so a missing or malformed file
 * throws here rather than on a later read.
 */
using System.Xml.Linq;

namespace Monitor.Installer.WiX.Installer.WebServer.Steps.Uninstall.WebServer.Core;

public class WebServerConfigurationReaderFactory : IWebServerConfigurationReaderFactory
{
    public IWebServerConfigurationReader Create(string configurationFilePath)
    {
        return new WebServerConfigurationReader(XDocument.Load(configurationFilePath));
    }
}
