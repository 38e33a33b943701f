/*
 * Runs the BI server install or uninstall. It registers the BI installer services, obtains a
 * context, executes the matching pipeline synchronously and converts the pipeline result into a
 * return code.
 */
using Monitor.Installer.Framework.v2.IoC;
using Monitor.Installer.Framework.v2.Pipelining;
using Monitor.Installer.WiX.Common;
using Monitor.Installer.WiX.Installer.BIServer.Steps.Install.Core;
using Monitor.Installer.WiX.Installer.BIServer.Steps.Install.Factory;
using Monitor.Installer.WiX.Installer.BIServer.Steps.Uninstall.Factory;

namespace Monitor.Installer.WiX.Installer.BIServer;

public class BIServerInstaller : InstallerBase
{
    /// <summary>
    /// Maps each BI interface to its implementation so ExecuteInternal can resolve them. The return
    /// code determinator is resolved later but is not registered here.
    /// </summary>
    public override void Register(IIocRegistrator registrator)
    {
        registrator.Register<IBIServerInstallerUtilities, BIServerInstallerUtilities>();
        registrator.Register<IBIServerInstallPipelineFactory, BIServerInstallPipelineFactory>();
        registrator.Register<IBIServerPackageInstaller, BIServerPackageInstaller>();
        registrator.Register<IBIServerUninstallPipelineFactory, BIServerUninstallPipelineFactory>();
        registrator.Register<IBIServerPackageManagerSettingsFactory, BIServerPackageManagerSettingsFactory>();
            
    }

    protected override int ExecuteInternal(IIocResolver resolver)
    {
        var installing = !Uninstall;

        // When installing, the context comes from the communication link. When uninstalling, it is
        // rebuilt from the registry.
        var context = resolver.Resolve<IBIServerInstallerUtilities>().InitContext(installing);
            
        IPipelineResult result = null;
            
        if (installing)
        {
            // WaitForResult blocks until the asynchronous pipeline completes, and the reporter
            // passed in is the dummy one.
            result = resolver.Resolve<IBIServerInstallPipelineFactory>().Create()
                .ExecuteAsync(context, new DummyPipelineReporter()).WaitForResult();
        }
        else
        {
            result = resolver.Resolve<IBIServerUninstallPipelineFactory>().Create()
                .ExecuteAsync(context, new DummyPipelineReporter()).WaitForResult();
        }
            
        // The process return code is derived from whichever pipeline result was produced.
        return resolver.Resolve<IReturnCodeDeterminator>().Determine(result);
    }
}
