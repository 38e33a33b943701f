/*
 * Installs the BI Server package with the package manager that
 * SynchronizeDatabaseAndCertificateStep stored under the PackageManager key, flags the install in
 * the registry and copies the license file into place. Rollback uninstalls the latest compatible
 * package and marks it deleted.
 */
using Monitor.Installer.Framework.General;

using Monitor.Installer.Framework.PackageManagement;
using Monitor.Installer.Framework.v2.Pipelining;
using Monitor.Installer.WiX.Common;
using Monitor.Installer.WiX.Installer.BIServer.Steps.Install.Core;

namespace Monitor.Installer.WiX.Installer.BIServer.Steps.Install;

public class InstallPackageStep(IFileSystemAdapter fileSystemAdapter, IBIServerPackageInstaller packageInstaller) : PipelineStepBase
{
    protected override StepCompletionStatus Execute()
    {
        var packageManager = Results.GetPipelineDataByKey<IPackageManagerAdapter>("PackageManager");
        packageInstaller.Install(packageManager);
        RegistryHelpers.MarkBIServerInstalled(Context.InstallationFolder);

        // Cleanup
        var currentCertificatePath = Path.Combine(Context.InstallationFolder, "MONITOR BI Server", "certificate.rsa");
        
        // Any certificate already in the BI Server folder is removed, so the license copied below
        // replaces it.
        if (fileSystemAdapter.FileExists(currentCertificatePath))
        {
            fileSystemAdapter.Delete(currentCertificatePath);
        }
        
        // The license goes to two places: the installation root, which
        // SynchronizeDatabaseAndCertificateStep's rollback deletes, and the BI Server folder,
        // where the settings file's CertificateFile names it.
        fileSystemAdapter.CopyFile(Context.LicensePath, Path.Combine(Context.InstallationFolder, "certificate.rsa"));
        fileSystemAdapter.CopyFile(Context.LicensePath, currentCertificatePath);

        return StepCompletionStatus.Completed;
    }

    protected override void Rollback()
    {
        var packageManager = Results.GetPipelineDataByKey<IPackageManagerAdapter>("PackageManager");
        // Rollback looks up the product with the same id used at install.
        var product = packageManager.Database.Products.Single(p => p.Id == ProductConstants.BIServerProductIdentifier);
        var latestCompatiblePackage = packageManager.GetLatestCompatiblePackage(product);

        // With no compatible package there is nothing to uninstall, and rollback ends here.
        if (latestCompatiblePackage is not null)
        {
            var installBaton = new InstallBaton(packageManager.Database);
            installBaton.AddDependency(latestCompatiblePackage);
            packageManager.Uninstall(installBaton);
            packageManager.MarkAsDeleted(latestCompatiblePackage);
        }
    }
}
