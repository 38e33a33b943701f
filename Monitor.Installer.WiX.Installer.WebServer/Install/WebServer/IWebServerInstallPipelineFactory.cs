/*
 * Builds the pipeline of steps that installs the web server.
 */
using Monitor.Installer.Framework.v2.Pipelining;

namespace Monitor.Installer.WiX.Installer.WebServer.Steps.Install.WebServer;

public interface IWebServerInstallPipelineFactory
{
    IPipeline Create();
}
