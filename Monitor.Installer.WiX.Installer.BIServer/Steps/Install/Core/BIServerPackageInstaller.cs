/*
 * Installs the latest compatible BI Server package through the given package manager, reporting
 * progress over the communication link.
 */
using Monitor.Installer.Framework.General;
using Monitor.Installer.Framework.PackageManagement;
using Monitor.Installer.WiX.Common;

namespace Monitor.Installer.WiX.Installer.BIServer.Steps.Install.Core;

public class BIServerPackageInstaller(ICommunicationLink communicationLink) : IBIServerPackageInstaller
{
    public void Install(IPackageManagerAdapter packageManager)
    {
        var installBaton = new InstallBaton(packageManager.Database);

        // Single throws unless exactly one product has the BI Server id.
        var product = packageManager.Database.Products.Single(p => p.Id == ProductConstants.BIServerProductIdentifier);
        var latestCompatiblePackage = packageManager.GetLatestCompatiblePackage(product);
        packageManager.AnalyzeDependenciesForInstall(latestCompatiblePackage, installBaton);

        // Progress reporting is attached to the baton after dependency analysis fills it and
        // before Install runs on it.
        ProgressReporter.Initialize(installBaton, packageManager.Subject, communicationLink, "MONITOR BI Server");
        packageManager.Install(installBaton);
        // The package is marked installed only after Install returns without throwing.
        packageManager.MarkAsInstalled(latestCompatiblePackage);
    }
}
