/*
 * Builds package manager settings from the web server installation context's folder, license and
 * server.
 */
using Monitor.Installer.Framework.PackageManagement;

namespace Monitor.Installer.WiX.Installer.WebServer.Steps.Install.WebServer.Core;

public interface IWebServerPackageManagerSettingsFactory
{
    IPackageManagerSettings Create(IWebServerInstallationContext installationContext);
}
