/*
 * Works out which packages must be installed with a requested one, adding each to the shared
 * InstallBaton and recursing into packages the baton accepts. When a different version of an
 * already installed product is requested, it first finds replacements for installed packages of
 * other products that depend on it. It then resolves the requested package's own dependencies
 * against the provider's catalog. An unmatched dependency ends the analysis with
 * UnresolvedDependencyException.
 */
using Monitor.Installer.Framework.General;
using Monitor.Installer.Framework.Packaging;
using System;
using System.Linq;

namespace Monitor.Installer.Framework.PackageManagement
{
    /// <summary>
    /// Resolves dependencies
    /// </summary>
    public class PackageDependencyResolver
    {
        private readonly IPackageProvider packageProvider;

        /// <summary>
        /// Initializes a new <see cref="PackageDependencyResolver"/> from its package provider.
        /// </summary>
        /// <param name="packageProvider">The package provider.</param>
        public PackageDependencyResolver(IPackageProvider packageProvider)
        {
            this.packageProvider = packageProvider;
        }

        /// <summary>
        /// Analyzes the installation of a package and its dependencies.
        /// </summary>
        /// <param name="identifier">The identifier.</param>
        /// <param name="baton">The baton.</param>
        public void AnalyzeDependenciesForInstall(IPackageIdentifier identifier, InstallBaton baton)
        {
            //  build out generalized dependencies
            var requestedPackage = packageProvider.GetPackage(identifier);
            var installedPackageOfSameProduct = packageProvider.InstalledPackages.FirstOrDefault(p => p.ProductId == identifier.ProductId);
            baton.AddDependency(requestedPackage);

            bool isMandatory = packageProvider.GetProduct(requestedPackage.ProductId).IsMandatory;
            // Dependents are rechecked only when this product is already installed at a version
            // AreEqual rejects; a fresh install goes straight to forward dependencies.
            if (installedPackageOfSameProduct != null && !installedPackageOfSameProduct.Version.AreEqual(requestedPackage.Version, isMandatory))
            {
                // Installed packages of every other product are scanned, except product 25.
                foreach (PackageInformation dependentPackage in packageProvider.InstalledPackages.Where(x => x.ProductId != requestedPackage.ProductId && x.ProductId != 25))
                {
                    if (dependentPackage.Dependencies.Any(d => d.ProductId == requestedPackage.ProductId) == true)
                    {
                        // A dependent entry whose IsInstalled is false stops the analysis.
                        if (dependentPackage.IsInstalled == false)
                        {
                            throw new UnresolvedDependencyException(packageProvider, installedPackageOfSameProduct);
                        }

                        // A product GetProduct cannot find counts as not mandatory here.
                        bool depIsMandatory = packageProvider.GetProduct(dependentPackage.ProductId)?.IsMandatory == true;
                        if (depIsMandatory == false)
                        {
                            //  Client doesn't require the dependency if it doesn't strictly require the same version that is installed
                            if (dependentPackage.Dependencies.Any(dep => dep.ProductId == requestedPackage.ProductId && dep.Version.AreEqual(requestedPackage.Version, false) == true))
                            {
                                continue;
                            }
                        }

                        // Picks the newest catalog package of the dependent's product whose
                        // dependency on the requested product passes AreEqual; with matches at 2.1
                        // and 2.3, 2.3 wins.
                        PackageInformation requiredPackage = packageProvider.Products
                            .Where(p => p.Id == dependentPackage.ProductId)
                            .SelectMany(x => x.Packages)
                            .Where(p => p.Dependencies.Any(d => d.ProductId == requestedPackage.ProductId
                                                                && d.Version.AreEqual(requestedPackage.Version, depIsMandatory) == true
                            ))
                            .OrderByDescending(p => p.Version)
                            .FirstOrDefault();

                        if (requiredPackage != null)
                        {
                            // Recursion runs only when AddDependency returns true, so each package
                            // the baton accepts has its own dependents and dependencies analyzed.
                            if (baton.AddDependency(requiredPackage) == true)
                            {
                                AnalyzeDependenciesForInstall(requiredPackage, baton);
                            }
                        }
                        else
                        {
                            throw new UnresolvedDependencyException(packageProvider, dependentPackage);
                        }
                    }
                }
            }

            // Runs whether or not the dependent check above ran.
            foreach (var dependency in requestedPackage.Dependencies)
            {
                var depPackage = packageProvider.Products
                    .SelectMany(p => p.Packages)
                    .Where(p => p.ProductId == dependency.ProductId)
                    .Where(p => p.Version.AreEqual(dependency.Version, false) == true)
                    .OrderByDescending(p => p.Version)
                    .FirstOrDefault();

                var installedDep = packageProvider.InstalledPackages.FirstOrDefault(p => p.ProductId == dependency.ProductId);

                // The catalog check comes first, so a dependency with no catalog match fails even
                // when some version of it is installed.
                if (depPackage == null)
                {
                    throw new UnresolvedDependencyException(packageProvider, dependency);
                }
                else if (installedDep != null)
                {
                    // An installed dependency whose version already matches is left alone; only a
                    // mismatch queues the catalog package.
                    if (installedDep.Version.AreEqual(dependency.Version, false) == false)
                    {
                        if (baton.AddDependency(depPackage) == true)
                        {
                            AnalyzeDependenciesForInstall(depPackage, baton);
                        }
                    }
                }
                else if (baton.AddDependency(depPackage) == true)
                {
                    // A dependency whose product is not installed is queued and analyzed if the
                    // baton accepts it.
                    AnalyzeDependenciesForInstall(depPackage, baton);
                }
            }
        }
    }

}
