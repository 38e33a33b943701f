/*
 * Builds the pipeline of steps that removes the web server.
 */
using Monitor.Installer.Framework.v2.Pipelining;

namespace Monitor.Installer.WiX.Installer.WebServer.Steps.Uninstall.WebServer;

public interface IWebServerUninstallPipelineFactory
{
    IPipeline Create();
}
