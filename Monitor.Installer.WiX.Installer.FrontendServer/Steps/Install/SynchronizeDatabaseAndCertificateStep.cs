/*
 * Creates a package-manager adapter for the selected server's environment, syncs it, and stores it
 * under "PackageManager" for later steps. Rollback disposes the stored adapter and deletes
 * certificate.rsa from the installation folder, swallowing any error.
 */
using Monitor.Installer.Framework.General;
using Monitor.Installer.Framework.PackageManagement;
using Monitor.Installer.Framework.v2.Pipelining;
using System.IO;
using Monitor.Installer.WiX.Common;
using Monitor.Installer.WiX.Installer.FrontendServer.Steps.Install.Core;

namespace Monitor.Installer.WiX.Installer.FrontendServer.Steps.Install;

public class SynchronizeDatabaseAndCertificateStep(IFileSystemAdapter fileSystemAdapter, IPackageManagerAdapterFactory packageManagerAdapterFactory, IFrontendServerPackageManagerSettingsFactory packageManagerSettingsFactory) : PipelineStepBase
{
    protected override StepCompletionStatus Execute()
    {
        var packageManagerSettings = packageManagerSettingsFactory.Create(Context);

        var packageManager = packageManagerAdapterFactory.Create(packageManagerSettings, Context.SelectedServer.EnvironmentId);

        // Sync runs before the adapter is stored, so if it throws, later steps find nothing under
        // the key.
        packageManager.Sync();

        Results.SetPipelineData("PackageManager", packageManager);

        return StepCompletionStatus.Completed;
    }

    protected override void Rollback()
    {
        try
        {
            // Disposal comes first; if it throws, the certificate delete is skipped because both
            // calls share one try block.
            Results.DisposePipelineData("PackageManager");

            var deleteTargetFile = Path.Combine(Context.InstallationFolder, "certificate.rsa");

            fileSystemAdapter.Delete(deleteTargetFile);
        }
        catch
        {

        }
    }
}
