/*
 * Runs the web server install or uninstall as one pipeline. Register maps seven web server service
 * interfaces to their classes. ExecuteInternal then resolves those interfaces, so Register must
 * have run on the same container first. It builds the context and picks the install or uninstall
 * pipeline, both by the same Uninstall flag, runs that pipeline to the end and maps its result to
 * the process return code.
 */
using Monitor.Installer.Framework.v2.IoC;
using Monitor.Installer.Framework.v2.Pipelining;
using Monitor.Installer.WiX.Common;
using Monitor.Installer.WiX.Installer.WebServer.Steps.Install.WebServer;
using Monitor.Installer.WiX.Installer.WebServer.Steps.Install.WebServer.Core;
using Monitor.Installer.WiX.Installer.WebServer.Steps.Uninstall.WebServer;
using Monitor.Installer.WiX.Installer.WebServer.Steps.Uninstall.WebServer.Core;

namespace Monitor.Installer.WiX.Installer.WebServer;

public class WebServerInstaller : InstallerBase
{
    public override void Register(IIocRegistrator registrator)
    {
        registrator.Register<IWebServerInstallerUtilities, WebServerInstallerUtilities>();
        registrator.Register<IWebServerInstallPipelineFactory, WebServerInstallPipelineFactory>();
        registrator.Register<IWebServerPackageInstaller, WebServerPackageInstaller>();
        registrator.Register<IWebServerPackageManagerSettingsFactory, WebServerPackageManagerSettingsFactory>();
        registrator.Register<IWebServerConfigurationFileWriter, WebServerConfigurationFileWriter>();
        registrator.Register<IWebServerUninstallPipelineFactory, WebServerUninstallPipelineFactory>();
        registrator.Register<IWebServerConfigurationReaderFactory, WebServerConfigurationReaderFactory>();
    }

    /// <summary>
    /// Install takes the context filled in by the wizard; uninstall rebuilds one from the registry
    /// and the installed configuration.
    /// </summary>
    protected override int ExecuteInternal(IIocResolver resolver)
    {
        var installing = !Uninstall;

        // The same flag decides the pipeline below, so an uninstall pipeline always gets the
        // context rebuilt from the registry rather than the wizard's one.
        var context = resolver.Resolve<IWebServerInstallerUtilities>().InitContext(installing);

        var pipeline = installing
            ? resolver.Resolve<IWebServerInstallPipelineFactory>().Create()
            : resolver.Resolve<IWebServerUninstallPipelineFactory>().Create();

        // Blocks on the asynchronous run so that the code determined below reflects the finished
        // pipeline.
        var result = pipeline.ExecuteAsync(context, new DummyPipelineReporter()).WaitForResult();

        // The exit code comes from the pipeline result, not from this method.
        return resolver.Resolve<IReturnCodeDeterminator>().Determine(result);
    }
}
