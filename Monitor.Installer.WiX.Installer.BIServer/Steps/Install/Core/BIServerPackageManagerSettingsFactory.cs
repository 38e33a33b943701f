/*
 * Maps the BI Server installation context onto package-manager settings for a client target at
 * Bootstrap level, using the license file as the certificate and the selected server's address.
 */
using Monitor.Installer.Framework.PackageManagement;

namespace Monitor.Installer.WiX.Installer.BIServer.Steps.Install.Core;

public class BIServerPackageManagerSettingsFactory : IBIServerPackageManagerSettingsFactory
{
    public IPackageManagerSettings Create(IBIServerInstallationContext installationContext)
    {
        return new PackageManagerSettings
        {
            RootFolder = installationContext.InstallationFolder,
            CertificatePathOverride = installationContext.LicensePath,
            ServerAddress = installationContext.SelectedServer.Address,
            TargetType = InstallationTargetType.Client,
            InitializationLevel = InitializationLevel.Bootstrap
        };
    }
}
