/*
 * Contract for turning a frontend-server installation context into the package-manager settings
 * used to build the adapter.
 */
using Monitor.Installer.Framework.PackageManagement;

namespace Monitor.Installer.WiX.Installer.FrontendServer.Steps.Install.Core;

public interface IFrontendServerPackageManagerSettingsFactory
{
    IPackageManagerSettings Create(IFrontendServerInstallationContext installationContext);
}
