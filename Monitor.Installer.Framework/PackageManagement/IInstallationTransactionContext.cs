/*
 * Gives installation logic the package manager, installed packages looked up by product id,
 * formatted logging and the full installed path of a package.
 */
using System;

namespace Monitor.Installer.Framework.PackageManagement;

public interface IInstallationTransactionContext
{
    PackageInformation GetInstalledPackage(Int64 productId);

    IPackageManager PackageManager { get; }

    void Log(String fmt, params Object[] args);

    String GetFullInstalledPath(PackageInformation package);
}
