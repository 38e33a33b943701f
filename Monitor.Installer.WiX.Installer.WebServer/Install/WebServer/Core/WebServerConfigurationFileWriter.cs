/*
 * Writes an XML configuration file whose appSettings holds three add entries: the server URL,
 * whether HTTPS is used, and the port. The server URL is not taken from the context as is. It is
 * built by the address creator from the selected server's address. The file is written as UTF-8
 * with tab indentation and an XML declaration, and XmlWriter.Create replaces any existing file at
 * the path.
 */
using Monitor.Installer.Framework.v2.Infrastructure;

namespace Monitor.Installer.WiX.Installer.WebServer.Steps.Install.WebServer.Core;

public class WebServerConfigurationFileWriter : IWebServerConfigurationFileWriter
{
    private readonly IMonitorServerAddressCreator monitorServerAddressCreator;

    public WebServerConfigurationFileWriter(IMonitorServerAddressCreator monitorServerAddressCreator)
    {
        this.monitorServerAddressCreator = monitorServerAddressCreator;
    }
    
    public void Write(string configurationFilePath, IWebServerInstallationContext context)
    {
        var xmlWriterSettings = new System.Xml.XmlWriterSettings { Indent = true, Encoding = System.Text.Encoding.UTF8, OmitXmlDeclaration = false, IndentChars = "\t" };
        var w = System.Xml.XmlWriter.Create(configurationFilePath, xmlWriterSettings);

        w.WriteStartDocument();

        w.WriteStartElement("configuration");

        w.WriteStartElement("appSettings");

        w.WriteStartElement("add");
        w.WriteAttributeString("key", "ServerUrl");
        w.WriteAttributeString("value", monitorServerAddressCreator.Create(context.SelectedServer.Address));
        w.WriteEndElement();

        w.WriteStartElement("add");
        w.WriteAttributeString("key", "HostWithHttps");
        // bool.ToString gives "True" or "False", which WebServerConfigurationReader.ReadBoolean
        // parses back through Convert.ToBoolean.
        w.WriteAttributeString("value", context.UseHttpsForWebServer.ToString());
        w.WriteEndElement();

        w.WriteStartElement("add");
        w.WriteAttributeString("key", "Port");
        w.WriteAttributeString("value", context.WebServerPort.ToString());
        w.WriteEndElement();

        // WriteEndDocument also closes the still-open appSettings and configuration elements, so
        // they need no WriteEndElement calls.
        w.WriteEndDocument();

        w.Close();
    }
}
