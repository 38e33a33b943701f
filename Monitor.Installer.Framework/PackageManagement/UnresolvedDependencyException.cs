/*
 * Exception for a dependency that could not be resolved, built from either a package description
 * or a dependency entry. Both routes reduce to a product id and a version, which go into the
 * message. The product itself is looked up through the provider while the exception is being
 * constructed.
 */
using System;
using Monitor.Installer.Framework.Packaging;

namespace Monitor.Installer.Framework.PackageManagement
{
    [Serializable]
    public class UnresolvedDependencyException : Exception
    {
        public Product Product { get; set; }
        public Version PackageVersion { get; set; }

        public UnresolvedDependencyException(IPackageProvider packageProvider, PackageInformation information, Exception innerException = null)
            : this(packageProvider, information.ProductId, information.Version, innerException) { }

        public UnresolvedDependencyException(IPackageProvider packageProvider, PackageDependency dependency, Exception innerException = null)
            : this(packageProvider, dependency.ProductId, dependency.Version, innerException) { }

        private UnresolvedDependencyException(IPackageProvider packageProvider, long productId, Version version, Exception innerException = null)
            : base($"Unresolved dependency -- productId:{productId} version:{version}", innerException)
        {
            // The provider is queried here, so building this exception requires a working
            // provider.
            Product = packageProvider.GetProduct(productId);
            PackageVersion = version;
        }
    }
}
