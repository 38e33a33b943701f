using Monitor.Installer.Framework.PackageManagement;

namespace Monitor.Installer.Server.v2.Client.Impl;

/// <summary>
/// The certificate the package manager loads: the override when set, else certificate.rsa in the root folder.
/// </summary>
internal class CertificateFilePathProvider : ICertificateFilePathProvider
{
    private readonly IPackageManagerSettings settings;

    public CertificateFilePathProvider(IPackageManagerSettings settings)
    {
        this.settings = settings;
    }

    public string Current => settings.CertificatePathOverride ?? Path.Combine(settings.RootFolder, "certificate.rsa");
}
