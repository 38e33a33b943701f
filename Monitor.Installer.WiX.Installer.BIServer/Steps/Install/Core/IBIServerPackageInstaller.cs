/*
 * Installs the BI Server package through a given package-manager adapter.
 */
using Monitor.Installer.Framework.PackageManagement;

namespace Monitor.Installer.WiX.Installer.BIServer.Steps.Install.Core;

public interface IBIServerPackageInstaller
{
    void Install(IPackageManagerAdapter packageManager);
}
