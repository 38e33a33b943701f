/*
 * Supplies the pipeline of steps that uninstalls the BI server.
 */
using Monitor.Installer.Framework.v2.Pipelining;

namespace Monitor.Installer.WiX.Installer.BIServer.Steps.Uninstall.Factory;

public interface IBIServerUninstallPipelineFactory
{
    IPipeline Create();
}
