/*
 * Uninstall step that marks the frontend server as uninstalled in the registry. If the
 * installation folder exists, it then uses the package manager to uninstall the frontend server
 * package and mark it as deleted. Package errors are logged, not thrown.
 */
using Monitor.Installer.Framework.General;
using Monitor.Installer.Framework.PackageManagement;
using Monitor.Installer.Framework.v2.Logging;
using Monitor.Installer.Framework.v2.Pipelining;
using Monitor.Installer.WiX.Common;
using System;
using System.Linq;

namespace Monitor.Installer.WiX.Installer.FrontendServer.Steps.Uninstall;

public class UninstalledStep : PipelineStepBase
{
    private readonly IFileSystemAdapter fileSystemAdapter;
    private readonly IPackageManagerAdapterFactory packageManagerAdapterFactory;
    private readonly ILoggerProvider loggerProvider;

    public UninstalledStep(IFileSystemAdapter fileSystemAdapter, IPackageManagerAdapterFactory packageManagerAdapterFactory, ILoggerProvider loggerProvider)
    {
        this.fileSystemAdapter = fileSystemAdapter;
        this.packageManagerAdapterFactory = packageManagerAdapterFactory;
        this.loggerProvider = loggerProvider;
    }

    protected override StepCompletionStatus Execute()
    {
        // The registry mark is written first, so it is set even when there is no folder to clean
        // up.
        RegistryHelpers.MarkFrontendServerUninstalled();

        if (string.IsNullOrEmpty(Context.InstallationFolder) || !fileSystemAdapter.DirectoryExists(Context.InstallationFolder))
        {
            // An empty or missing installation folder means there is no package database to act
            // on.
            return StepCompletionStatus.NoAction;
        }

        try
        {
            var settings = new PackageManagerSettings()
            {
                RootFolder = Context.InstallationFolder,
                CertificatePathOverride = Context.LicensePath,
                TargetType = InstallationTargetType.FrontendServer,
                InitializationLevel = InitializationLevel.Normal
            };

            var packageManager = packageManagerAdapterFactory.Create(settings);
            // Syncing first makes sure the installed-package list read on the next line is
            // current.
            packageManager.Sync();

            var package = packageManager.Database.InstalledPackages.FirstOrDefault(x => x.ProductId == ProductConstants.FrontendServerProductId);

            // If no installed package has the frontend server product id, nothing further is done
            // and the step still reports Completed.
            if (package != null)
            {
                var baton = new InstallBaton(packageManager.Database);
                baton.AddDependency(package);
                packageManager.Uninstall(baton);
                // The package is marked deleted only after Uninstall returns. If Uninstall throws,
                // the catch logs the error and the mark is skipped.
                packageManager.MarkAsDeleted(package);
            }
        }
        catch (Exception ex)
        {
            // The failure is logged but not rethrown, so the step reports Completed and uninstall
            // continues.
            var logger = loggerProvider.Get();
            logger.Error("Error during attempt to flag the Frontend Server as uninstalled.");
            logger.Error(ex.ToString());
        }

        return StepCompletionStatus.Completed;
    }

    protected override void Rollback()
    {
    }
}
