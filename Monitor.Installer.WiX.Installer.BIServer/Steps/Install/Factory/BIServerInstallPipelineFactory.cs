/*
 * Builds the install pipeline in a fixed order: the sync step stores the package manager that the
 * package step reads, and secrets are encrypted before the settings file is written and the
 * service is installed.
 */
using Monitor.Installer.Framework.v2.Pipelining;

namespace Monitor.Installer.WiX.Installer.BIServer.Steps.Install.Factory;

public class BIServerInstallPipelineFactory(IPipelineBuilderFactory pipelineBuilderFactory)
    : IBIServerInstallPipelineFactory
{
    public IPipeline Create()
    {
        return pipelineBuilderFactory.Create()
            .Add<CreateInstallationFolderStep>()
            .Add<SynchronizeDatabaseAndCertificateStep>()
            .Add<InstallPackageStep>()
            .Add<EncryptSecretsStep>()
            .Add<ApplyAppsettingsStep>()
            .Add<InstallServiceStep>()
            .Build(PipelineAbortMode.Always);
    }
}
