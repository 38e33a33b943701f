using System.Collections.Generic;

namespace Monitor.Installer.Framework.PackageManagement
{
    /// <summary>
    /// Looks up packages by identifier and lists installed packages and known products.
    /// </summary>
    public interface IPackageProvider
    {
        PackageInformation GetPackage(IPackageIdentifier identifier);
        IEnumerable<PackageInformation> InstalledPackages { get; }
        IEnumerable<Product> Products { get; }
    }
}
