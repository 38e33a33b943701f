/*
 * Installs the newest compatible frontend-server package through the given package manager. It
 * looks up the product, resolves dependencies into a baton, wires progress reporting to the
 * communication link, runs the install and then records the package as installed.
 */
using Monitor.Installer.Framework.General;
using Monitor.Installer.Framework.PackageManagement;
using Monitor.Installer.WiX.Common;
using System.Linq;

namespace Monitor.Installer.WiX.Installer.FrontendServer.Steps.Install.Core;

public class FrontendServerPackageInstaller(ICommunicationLink communicationLink) : IFrontendServerPackageInstaller
{
    public void Install(IPackageManagerAdapter packageManager)
    {
        var installBaton = new InstallBaton(packageManager.Database);

        // Single throws if the synced database lacks this product or holds it more than once.
        var frontendServerProduct = packageManager.Database.Products.Single(p => p.Id == ProductConstants.FrontendServerProductId);

        var installPackage = packageManager.GetLatestCompatiblePackage(frontendServerProduct);

        packageManager.AnalyzeDependenciesForInstall(installPackage, installBaton);

        ProgressReporter.Initialize(installBaton, packageManager.Subject, communicationLink, "MonitorFrontendServer");

        packageManager.Install(installBaton);

        packageManager.MarkAsInstalled(installPackage);
    }
}
