/*
 * Contract for installing the frontend-server package through a supplied package-manager adapter.
 */
using Monitor.Installer.Framework.PackageManagement;

namespace Monitor.Installer.WiX.Installer.FrontendServer.Steps.Install.Core;

public interface IFrontendServerPackageInstaller
{
    void Install(IPackageManagerAdapter packageManager);
}
