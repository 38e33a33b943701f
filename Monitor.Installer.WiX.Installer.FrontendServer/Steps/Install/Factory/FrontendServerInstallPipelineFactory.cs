/*
 * Builds the frontend-server install pipeline from a fresh builder.
 */
using Monitor.Installer.Framework.v2.Pipelining;

namespace Monitor.Installer.WiX.Installer.FrontendServer.Steps.Install.Factory;

public class FrontendServerInstallPipelineFactory(IPipelineBuilderFactory pipelineBuilderFactory) : IFrontendServerInstallPipelineFactory
{
    public IPipeline Create()
    {
        var builder = pipelineBuilderFactory.Create();

        // Order matters: the sync step stores the package manager under the "PackageManager" key
        // that the package step reads, and the service is installed only after the package files
        // are in place.
        return builder
            .Add<CreateInstallationFolderStep>()
            .Add<SynchronizeDatabaseAndCertificateStep>()
            .Add<InstallPackageStep>()
            .Add<ApplyAppsettingsStep>()
            .Add<InstallServiceStep>()
            .Build();
    }
}
