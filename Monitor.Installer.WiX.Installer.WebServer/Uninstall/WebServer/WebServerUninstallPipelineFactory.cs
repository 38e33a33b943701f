/*
 * Assembles the uninstall pipeline. It clears the installed flag, stops and removes the service,
 * unbinds the HTTPS certificate and URL reservation, then deletes the directory. It is built with
 * PipelineAbortMode.Never, where the install pipeline uses Always.
 */
using Monitor.Installer.Framework.v2.Pipelining;

namespace Monitor.Installer.WiX.Installer.WebServer.Steps.Uninstall.WebServer;

public class WebServerUninstallPipelineFactory : IWebServerUninstallPipelineFactory
{
    private readonly IPipelineBuilderFactory pipelineBuilderFactory;

    public WebServerUninstallPipelineFactory(IPipelineBuilderFactory pipelineBuilderFactory)
    {
        this.pipelineBuilderFactory = pipelineBuilderFactory;
    }
    
    public IPipeline Create()
    {
        return pipelineBuilderFactory.Create()
            .Add<FlagUninstalledStep>()
            .Add<UninstallServiceStep>()
            .Add<UnbindHttpsCertificateStep>()
            .Add<UnbindUrlAclStep>()
            .Add<DeleteDirectoryStep>()
            .Build(PipelineAbortMode.Never);
    }
}
