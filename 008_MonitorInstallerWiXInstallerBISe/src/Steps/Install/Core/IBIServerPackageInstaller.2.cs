using Monitor.Installer.Framework.PackageManagement;

namespace Monitor.Installer.WiX.Installer.BIServer.Steps.Install.Core;

public interface IBIServerPackageInstaller
{
    /// <summary>
    /// Installs the server package through the given package manager.
    /// </summary>
    void Install(IPackageManagerAdapter packageManager);
}
