/*
 * Contract for building the pipeline that installs the frontend server.
 */
using Monitor.Installer.Framework.v2.Pipelining;

namespace Monitor.Installer.WiX.Installer.FrontendServer.Steps.Install.Factory;

public interface IFrontendServerInstallPipelineFactory
{
    IPipeline Create();
}
