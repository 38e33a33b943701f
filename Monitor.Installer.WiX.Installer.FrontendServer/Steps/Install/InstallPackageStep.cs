/*
 * Installs the frontend-server package using the package manager stored earlier under
 * "PackageManager" and marks the install in the registry. It then copies the license file as
 * certificate.rsa into both the installation folder and the package's "MONITOR Frontend Server"
 * subfolder. Rollback uninstalls the latest compatible package and marks it deleted.
 */
using Monitor.Installer.Framework.General;
using Monitor.Installer.Framework.PackageManagement;
using Monitor.Installer.Framework.v2.Pipelining;
using System.IO;
using System.Linq;
using Monitor.Installer.WiX.Common;
using Monitor.Installer.WiX.Installer.FrontendServer.Steps.Install.Core;

namespace Monitor.Installer.WiX.Installer.FrontendServer.Steps.Install;

public class InstallPackageStep(IFileSystemAdapter fileSystemAdapter, IFrontendServerPackageInstaller packageInstaller) : PipelineStepBase
{
    protected override StepCompletionStatus Execute()
    {
        // Relies on the sync step having already stored the adapter under this key.
        packageInstaller.Install(Results.GetPipelineDataByKey<IPackageManagerAdapter>("PackageManager"));

        RegistryHelpers.MarkFrontendServerInstalled(Context.InstallationFolder);

        var packageCertificatePath = Path.Combine(Context.InstallationFolder, "MONITOR Frontend Server", "certificate.rsa");

        // Removes any certificate the package placed here before the license file is copied in.
        if (fileSystemAdapter.FileExists(packageCertificatePath))
        {
            fileSystemAdapter.Delete(packageCertificatePath);
        }

        fileSystemAdapter.CopyFile(Context.LicensePath, Path.Combine(Context.InstallationFolder, "certificate.rsa"));
        fileSystemAdapter.CopyFile(Context.LicensePath, packageCertificatePath);

        return StepCompletionStatus.Completed;
    }

    protected override void Rollback()
    {
        var packageManager = Results.GetPipelineDataByKey<IPackageManagerAdapter>("PackageManager");

        var frontendServerProduct = packageManager.Database.Products.Single(p => p.Id == ProductConstants.FrontendServerProductId);

        var latestCompatiblePackage = packageManager.GetLatestCompatiblePackage(frontendServerProduct);

        // Rollback resolves the latest compatible package again instead of reusing the installed
        // one; if none is found, nothing is uninstalled.
        if (latestCompatiblePackage != null)
        {
            var installBaton = new InstallBaton(packageManager.Database);

            installBaton.AddDependency(latestCompatiblePackage);

            packageManager.Uninstall(installBaton);

            packageManager.MarkAsDeleted(latestCompatiblePackage);
        }
    }
}
