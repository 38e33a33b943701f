/*
 * Clears the BI Server registry flag. If the installation folder still exists, the installed BI
 * Server package is then uninstalled through a package manager built for that folder. Failures in
 * the package part are logged, not thrown.
 */
using Monitor.ComponentModel.Utils.FileSystem;
using Monitor.Installer.Framework.PackageManagement;

using Monitor.Installer.Framework.v2.Logging;
using Monitor.Installer.Framework.v2.Pipelining;
using Monitor.Installer.WiX.Common;

namespace Monitor.Installer.WiX.Installer.BIServer.Steps.Uninstall;

public class UninstalledStep(IFileSystemAdapter fileSystemAdapter, IPackageManagerAdapterFactory packageManagerAdapterFactory, ILoggerProvider loggerProvider) : PipelineStepBase
{
    protected override StepCompletionStatus Execute()
    {
        // The flag is cleared before the folder check, so it is cleared even when the step reports
        // NoAction.
        RegistryHelpers.MarkBIServerUninstalled();
        if (string.IsNullOrEmpty(Context.InstallationFolder)
            || !fileSystemAdapter.DirectoryExists(Context.InstallationFolder))
        {
            return StepCompletionStatus.NoAction;
        }
        
        try
        {
            // Unlike the install settings, these set no server address and use Normal rather than
            // Bootstrap level.
            var packageManagerSettings = new PackageManagerSettings
            {
                RootFolder = Context.InstallationFolder,
                CertificatePathOverride = Context.LicensePath,
                TargetType = InstallationTargetType.Client,
                InitializationLevel = InitializationLevel.Normal
            };

            var packageManager = packageManagerAdapterFactory.Create(packageManagerSettings);
            packageManager.Sync();
            // Takes the first installed package for the BI Server product; null means none is
            // installed, and the uninstall is skipped.
            var installedPackage = packageManager.Database.InstalledPackages.FirstOrDefault(p => p.ProductId == Framework.General.ProductConstants.BIServerProductIdentifier);

            if (installedPackage is not null)
            {
                var installBaton = new InstallBaton(packageManager.Database);
                installBaton.AddDependency(installedPackage);
                packageManager.Uninstall(installBaton);
                packageManager.MarkAsDeleted(installedPackage);
            }
        }
        catch (Exception ex)
        {
            // The error is logged and the step still returns Completed.
            var logger = loggerProvider.Get();
            logger.Error("Error during attempt to flag the BI server as uninstalled.");
            logger.Error(ex.ToString());
        }
        
        return StepCompletionStatus.Completed;
    }

    protected override void Rollback()
    {
    }
}
