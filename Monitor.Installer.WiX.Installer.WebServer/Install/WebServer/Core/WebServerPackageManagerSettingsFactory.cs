/*
 * Maps the installation context to package manager settings for a web server target, at bootstrap
 * initialization level.
 */
using Monitor.Installer.Framework.PackageManagement;

namespace Monitor.Installer.WiX.Installer.WebServer.Steps.Install.WebServer.Core;

public class WebServerPackageManagerSettingsFactory : IWebServerPackageManagerSettingsFactory
{
    public IPackageManagerSettings Create(IWebServerInstallationContext installationContext)
    {
        return new PackageManagerSettings
        {
            RootFolder = installationContext.InstallationFolder,
            CertificatePathOverride = installationContext.LicensePath,
            ServerAddress = installationContext.SelectedServer.Address,
            TargetType = InstallationTargetType.WebServer,
            InitializationLevel = InitializationLevel.Bootstrap
        };
    }
}
