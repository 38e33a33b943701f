/*
 * Extends the read-only package manager with disposal and operations: sync, compatible package
 * lookup, dependency analysis, install, forced install, uninstall and an installed-status check by
 * product id and version.
 */
using System;
using System.Collections.Generic;

namespace Monitor.Installer.Framework.PackageManagement;

public interface IPackageManagerWithActions : IPackageManager, IDisposable
{
    void Sync();

    PackageInformation GetLatestCompatiblePackage(Product product);

    IReadOnlyList<PackageInformation> GetCompatiblePackages(Product product);

    void AnalyzeDependenciesForInstall(IPackageIdentifier package, InstallBaton baton);

    /// <summary>
    /// Install and Uninstall pass an untyped data context along with the baton.
    /// </summary>
    void Install(InstallBaton baton, Object dataContext);

    void ForceInstall(IPackageIdentifier identifier, InstallBaton baton, Object dataContext);

    Boolean VerifyThatProductIsMarkedAsInstalled(Int64 productId, Version version);

    void Uninstall(InstallBaton baton, Object dataContext);
}
