/*
 * Creates a package-manager adapter for the selected server's environment, syncs it and stores it
 * under the PackageManager key, where InstallPackageStep picks it up. Rollback disposes that
 * adapter and deletes the license copy at the installation root.
 */
using Monitor.Installer.Framework.General;

using Monitor.Installer.Framework.PackageManagement;
using Monitor.Installer.Framework.v2.Pipelining;
using Monitor.Installer.WiX.Installer.BIServer.Steps.Install.Core;

namespace Monitor.Installer.WiX.Installer.BIServer.Steps.Install;

public class SynchronizeDatabaseAndCertificateStep(IFileSystemAdapter fileSystemAdapter, IPackageManagerAdapterFactory packageManagerAdapterFactory, IBIServerPackageManagerSettingsFactory packageManagerSettingsFactory) : PipelineStepBase
{
    protected override StepCompletionStatus Execute()
    {
        var packageManagerSettings = packageManagerSettingsFactory.Create(Context);
        var packageManagerAdapter = packageManagerAdapterFactory.Create(packageManagerSettings, Context.SelectedServer.EnvironmentId);

        packageManagerAdapter.Sync();
        Results.SetPipelineData("PackageManager", packageManagerAdapter);
        return StepCompletionStatus.Completed;
    }

    protected override void Rollback()
    {
        try
        {
            // Any exception is swallowed, so this rollback never throws; if disposing fails, the
            // certificate is not deleted.
            Results.DisposePipelineData("PackageManager");
            var newCertificatePath = Path.Combine(Context.InstallationFolder, "certificate.rsa");
            fileSystemAdapter.Delete(newCertificatePath);
        }
        catch
        {
            // no-op
        }
    }
}
