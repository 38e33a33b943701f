/*
 * Reads appSettings values from a configuration document of the shape
 * WebServerConfigurationFileWriter writes. Entries are matched by the key attribute of their add
 * elements.
 */
using System;
using System.Linq;
using System.Xml.Linq;

namespace Monitor.Installer.WiX.Installer.WebServer.Steps.Uninstall.WebServer.Core;

public class WebServerConfigurationReader : IWebServerConfigurationReader
{
    public XDocument Document { get; }

    public WebServerConfigurationReader(XDocument document)
    {
        Document = document;
    }

    public bool ReadBoolean(string key)
        => Convert.ToBoolean(ReadString(key));

    public int ReadInt32(string key)
        => Convert.ToInt32(ReadString(key));
    
    public string? ReadString(string key)
    {
        // The first add element with the key wins. A missing key yields null, which Convert turns
        // into false or 0 rather than an exception. A missing appSettings element throws.
        return Document.Root.Element("appSettings")!.Descendants("add")
            .FirstOrDefault(e => e.Attribute("key")?.Value == key)?
            .Attribute("value")?.Value;
    }
}
