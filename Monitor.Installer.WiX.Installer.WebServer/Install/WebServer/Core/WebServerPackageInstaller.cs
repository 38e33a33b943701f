/*
 * Installs the latest compatible package of the web server product. It looks the product up by
 * WebServerProductIdentifier and analyses the package's dependencies into an install baton. It
 * then wires progress reporting to the communication link, installs, and marks the package
 * installed.
 */
using System.Linq;
using Monitor.Installer.Framework.PackageManagement;
using Monitor.Installer.WiX.Common;

namespace Monitor.Installer.WiX.Installer.WebServer.Steps.Install.WebServer.Core;

public class WebServerPackageInstaller : IWebServerPackageInstaller
{
    private readonly ICommunicationLink communicationLink;

    public WebServerPackageInstaller(ICommunicationLink communicationLink)
    {
        this.communicationLink = communicationLink;
    }
    
    public void Install(IPackageManagerAdapter packageManager)
    {
        var installBaton = new InstallBaton(packageManager.Database);
        // Single throws when the database has no product with this id, or more than one, which
        // ends the install.
        var product = packageManager.Database.Products.Single(p => p.Id == InstallationConstants.WebServerProductIdentifier);
        var package = packageManager.GetLatestCompatiblePackage(product);
        packageManager.AnalyzeDependenciesForInstall(package, installBaton);

        // Set up after dependency analysis has filled the baton and before Install uses it.
        ProgressReporter.Initialize(installBaton, packageManager.Subject, communicationLink,"MONITOR Web Server");

        packageManager.Install(installBaton);
        packageManager.MarkAsInstalled(package);
    }
}
