/*
 * Gives read-only access to products, installed packages and package lookup. GetProduct returns
 * the first product with a matching id, or null when none matches.
 */
using System.Collections.Generic;
using Monitor.Installer.Framework.Packaging;
using System.Linq;

namespace Monitor.Installer.Framework.PackageManagement
{
	public interface IPackageProvider
	{
		PackageInformation GetPackage(IPackageIdentifier identifier);
		IEnumerable<PackageInformation> InstalledPackages { get; }
		IEnumerable<Product> Products { get; }
	}
		 

	public static class IPackageProvider_Extensions
	{
        public static Product GetProduct(this IPackageProvider @this, long productId)
        {
            return @this.Products.FirstOrDefault(p => p.Id == productId);
        }
	}
}
