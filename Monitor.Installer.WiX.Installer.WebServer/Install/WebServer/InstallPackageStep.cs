/*
 * Installs the web server package with the package manager that
 * SynchronizeDatabaseAndCertificateStep stored in the pipeline results under "PackageManager", so
 * this step must run after that one. Rollback deletes the files at WebServerPath and marks the
 * latest compatible package as deleted in the package database. Any error during rollback is
 * swallowed.
 */
using System;
using System.Linq;
using Monitor.Installer.Framework.General;
using Monitor.Installer.Framework.PackageManagement;
using Monitor.Installer.Framework.v2.Pipelining;
using Monitor.Installer.WiX.Installer.WebServer.Steps.Install.WebServer.Core;

namespace Monitor.Installer.WiX.Installer.WebServer.Steps.Install.WebServer;

public class InstallPackageStep : PipelineStepBase
{
    private readonly IFileSystemAdapter fileSystemAdapter;
    private readonly IWebServerPackageInstaller packageInstaller;

    public InstallPackageStep(IFileSystemAdapter fileSystemAdapter, IWebServerPackageInstaller packageInstaller)
    {
        this.fileSystemAdapter = fileSystemAdapter;
        this.packageInstaller = packageInstaller;
    }
    
    protected override StepCompletionStatus Execute()
    {
        packageInstaller.Install(Results.GetPipelineDataByKey<IPackageManagerAdapter>("PackageManager")!);
        
        return StepCompletionStatus.Completed;
    }

    protected override void Rollback()
    {
        try
        {
            fileSystemAdapter.DeleteDirectory(WebServerPath, true);

            var packageManager = Results.GetPipelineDataByKey<IPackageManagerAdapter>("PackageManager")!;
            var product = packageManager.Database.Products.Single(p => p.Id == InstallationConstants.WebServerProductIdentifier);
            // Looks the package up again the way WebServerPackageInstaller does instead of keeping
            // the installed one. It matches only while the database's latest compatible package is
            // unchanged.
            var package = packageManager.GetLatestCompatiblePackage(product);
            packageManager.MarkAsDeleted(package);
        }
        catch
        {
        }
    }
}
