/*
 * Creates a package manager for the selected server's environment, syncs its database, and shares
 * it through the pipeline results under "PackageManager". InstallPackageStep reads it there and
 * DisposePipelineDataStep releases it. The license file is then copied into the installation
 * folder as certificate.rsa. Rollback disposes the shared package manager and deletes the copied
 * file, ignoring errors.
 */
using System.IO;
using Monitor.Installer.Framework.General;
using Monitor.Installer.Framework.PackageManagement;
using Monitor.Installer.Framework.v2.Pipelining;
using Monitor.Installer.WiX.Installer.WebServer.Steps.Install.WebServer.Core;

namespace Monitor.Installer.WiX.Installer.WebServer.Steps.Install.WebServer;

public class SynchronizeDatabaseAndCertificateStep : PipelineStepBase
{
    private readonly IFileSystemAdapter fileSystemAdapter;
    private readonly IPackageManagerAdapterFactory packageManagerAdapterFactory;
    private readonly IWebServerPackageManagerSettingsFactory packageManagerSettingsFactory;

    public SynchronizeDatabaseAndCertificateStep(IFileSystemAdapter fileSystemAdapter, IPackageManagerAdapterFactory packageManagerAdapterFactory, IWebServerPackageManagerSettingsFactory packageManagerSettingsFactory)
    {
        this.fileSystemAdapter = fileSystemAdapter;
        this.packageManagerAdapterFactory = packageManagerAdapterFactory;
        this.packageManagerSettingsFactory = packageManagerSettingsFactory;
    }

    protected override StepCompletionStatus Execute()
    {
        var packageManagerSettings = packageManagerSettingsFactory.Create(Context);
        var packageManager = packageManagerAdapterFactory.Create(packageManagerSettings, Context.SelectedServer.EnvironmentId);
        // Sync runs before the adapter is stored, so if it throws, nothing is placed in the
        // results.
        packageManager.Sync();
        
        Results.SetPipelineData("PackageManager", packageManager);
        
        var certificatePath = Path.Combine(Context.InstallationFolder, "certificate.rsa");
        // Relies on CreateInstallationFolderStep having created the folder earlier in the
        // pipeline.
        fileSystemAdapter.CopyFile(Context.LicensePath, certificatePath);

        return StepCompletionStatus.Completed;
    }

    protected override void Rollback()
    {
        try
        {
            // Both actions share one try block. A failed dispose therefore skips the file delete,
            // while disposing first means a failed delete cannot leave the package manager
            // undisposed.
            Results.DisposePipelineData("PackageManager");
            
            var certificatePath = Path.Combine(Context.InstallationFolder, "certificate.rsa");
            fileSystemAdapter.Delete(certificatePath);
        }
        catch
        {
        }
    }
}
