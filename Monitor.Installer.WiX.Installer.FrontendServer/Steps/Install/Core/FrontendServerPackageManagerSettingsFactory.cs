/*
 * Maps the installation context onto package-manager settings for a frontend-server target at
 * bootstrap level. The license path becomes the certificate override, and the selected server
 * supplies the address.
 */
using Monitor.Installer.Framework.PackageManagement;

namespace Monitor.Installer.WiX.Installer.FrontendServer.Steps.Install.Core;

public class FrontendServerPackageManagerSettingsFactory : IFrontendServerPackageManagerSettingsFactory
{
    public IPackageManagerSettings Create(IFrontendServerInstallationContext installationContext)
    {
        return new PackageManagerSettings
        {
            RootFolder = installationContext.InstallationFolder,
            CertificatePathOverride = installationContext.LicensePath,
            ServerAddress = installationContext.SelectedServer.Address,
            TargetType = InstallationTargetType.FrontendServer,
            InitializationLevel = InitializationLevel.Bootstrap
        };
    }
}
