/*
 * Contract for building the pipeline that uninstalls the frontend server.
 */
using Monitor.Installer.Framework.v2.Pipelining;

namespace Monitor.Installer.WiX.Installer.FrontendServer.Steps.Uninstall.Factory;

public interface IFrontendServerUninstallPipelineFactory
{
    IPipeline Create();
}
