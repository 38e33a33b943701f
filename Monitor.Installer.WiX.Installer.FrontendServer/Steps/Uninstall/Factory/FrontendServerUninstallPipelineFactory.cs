/*
 * Builds the frontend server uninstall pipeline from two steps, created through the injected
 * builder factory. The pipeline uses PipelineAbortMode.Never.
 */
using Monitor.Installer.Framework.v2.Pipelining;

namespace Monitor.Installer.WiX.Installer.FrontendServer.Steps.Uninstall.Factory;

public class FrontendServerUninstallPipelineFactory : IFrontendServerUninstallPipelineFactory
{
    private readonly IPipelineBuilderFactory pipelineBuilderFactory;

    public FrontendServerUninstallPipelineFactory(IPipelineBuilderFactory pipelineBuilderFactory)
    {
        this.pipelineBuilderFactory = pipelineBuilderFactory;
    }

    public IPipeline Create()
    {
        // The Windows service is stopped and removed before the package is flagged and
        // uninstalled.
        return pipelineBuilderFactory
            .Create()
            .Add<RemoveServiceStep>()
            .Add<UninstalledStep>()
            .Build(PipelineAbortMode.Never);
    }
}
