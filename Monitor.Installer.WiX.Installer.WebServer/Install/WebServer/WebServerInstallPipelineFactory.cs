/*
 * Assembles the install pipeline, where step order carries dependencies. The folder exists before
 * the license is copied into it, the package manager is stored before the package installs, and
 * the URL and certificate bindings are set before the service starts.
 */
using Monitor.Installer.Framework.v2.Pipelining;

namespace Monitor.Installer.WiX.Installer.WebServer.Steps.Install.WebServer;

public class WebServerInstallPipelineFactory : IWebServerInstallPipelineFactory
{
    private readonly IPipelineBuilderFactory pipelineBuilderFactory;

    public WebServerInstallPipelineFactory(IPipelineBuilderFactory pipelineBuilderFactory)
    {
        this.pipelineBuilderFactory = pipelineBuilderFactory;
    }
    
    public IPipeline Create()
    {
        // Built with PipelineAbortMode.Always; the uninstall pipeline uses Never.
        return pipelineBuilderFactory.Create()
            .Add<CreateInstallationFolderStep>()
            .Add<SynchronizeDatabaseAndCertificateStep>()
            .Add<InstallPackageStep>()
            .Add<WriteConfigurationFileStep>()
            .Add<BindUrlAclStep>()
            .Add<BindHttpsCertificateStep>()
            .Add<InstallAndStartServiceStep>()
            .Add<DisposePipelineDataStep>()
            .Build(PipelineAbortMode.Always);
    }
}
