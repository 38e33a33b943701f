/*
 * Installs the web server product through a given package manager adapter.
 */
using Monitor.Installer.Framework.PackageManagement;

namespace Monitor.Installer.WiX.Installer.WebServer.Steps.Install.WebServer.Core;

public interface IWebServerPackageInstaller
{
    void Install(IPackageManagerAdapter packageManager);
}
