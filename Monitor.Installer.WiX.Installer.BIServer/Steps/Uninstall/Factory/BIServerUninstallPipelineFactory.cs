/*
 * Builds the uninstall pipeline: the service is stopped and removed before the package is
 * uninstalled and the registry flag is cleared.
 */
using Monitor.Installer.Framework.v2.Pipelining;

namespace Monitor.Installer.WiX.Installer.BIServer.Steps.Uninstall.Factory;

public class BIServerUninstallPipelineFactory(IPipelineBuilderFactory pipelineBuilderFactory) : IBIServerUninstallPipelineFactory
{
    public IPipeline Create()
    {
        return pipelineBuilderFactory.Create()
            .Add<RemoveServiceStep>()
            .Add<UninstalledStep>()
            .Build(PipelineAbortMode.Always);
    }
}
