/*
 * Supplies the pipeline of steps that installs the BI server.
 */
using Monitor.Installer.Framework.v2.Pipelining;

namespace Monitor.Installer.WiX.Installer.BIServer.Steps.Install.Factory;

public interface IBIServerInstallPipelineFactory
{
    IPipeline Create();
}
