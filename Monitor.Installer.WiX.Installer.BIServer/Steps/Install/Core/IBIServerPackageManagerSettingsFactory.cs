/*
 * Turns a BI server installation context into package manager settings through one factory method.
 */
using Monitor.Installer.Framework.PackageManagement;

namespace Monitor.Installer.WiX.Installer.BIServer.Steps.Install.Core;

public interface IBIServerPackageManagerSettingsFactory
{
    IPackageManagerSettings Create(IBIServerInstallationContext installationContext);
}
