/*
 * Runs the frontend server install or uninstall. Register maps the frontend interfaces to their
 * implementations, and ExecuteInternal needs those mappings. It builds the context, chooses a
 * pipeline by the Uninstall flag, runs it and turns the result into an integer return code.
 */
using Monitor.Installer.Framework.v2.IoC;
using Monitor.Installer.Framework.v2.Pipelining;
using Monitor.Installer.WiX.Common;
using Monitor.Installer.WiX.Installer.FrontendServer.Steps.Install.Core;
using Monitor.Installer.WiX.Installer.FrontendServer.Steps.Install.Factory;
using Monitor.Installer.WiX.Installer.FrontendServer.Steps.Uninstall.Factory;

namespace Monitor.Installer.WiX.Installer.FrontendServer;

public class FrontendServerInstaller : InstallerBase
{
    public override void Register(IIocRegistrator registrator)
    {
        registrator.Register<IFrontendServerInstallerUtilities, FrontendServerInstallerUtilities>();
        registrator.Register<IFrontendServerInstallPipelineFactory, FrontendServerInstallPipelineFactory>();
        registrator.Register<IFrontendServerPackageInstaller, FrontendServerPackageInstaller>();
        registrator.Register<IFrontendServerUninstallPipelineFactory, FrontendServerUninstallPipelineFactory>();
        registrator.Register<IFrontendServerPackageManagerSettingsFactory, FrontendServerPackageManagerSettingsFactory>();
    }

    protected override int ExecuteInternal(IIocResolver resolver)
    {
        var installing = !Uninstall;

        var context = resolver.Resolve<IFrontendServerInstallerUtilities>().InitContext(installing);

        // Both pipelines receive the same context object that InitContext returned.
        var pipeline = installing
            ? resolver.Resolve<IFrontendServerInstallPipelineFactory>().Create()
            : resolver.Resolve<IFrontendServerUninstallPipelineFactory>().Create();

        // Blocks on the asynchronous pipeline, so the return code is computed only after it has
        // finished.
        var result = pipeline.ExecuteAsync(context, new DummyPipelineReporter()).WaitForResult();

        return resolver.Resolve<IReturnCodeDeterminator>().Determine(result);
    }
}
