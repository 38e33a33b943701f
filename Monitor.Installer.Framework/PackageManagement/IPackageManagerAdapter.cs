/*
 * Disposable facade over a PackageManager, which is exposed as Subject, offering sync, latest
 * compatible package lookup, dependency analysis, install, uninstall and installed or deleted
 * marking.
 */
using System;

namespace Monitor.Installer.Framework.PackageManagement;

public interface IPackageManagerAdapter : IDisposable
{
    Database Database { get; }

    PackageManager Subject { get; }

    PackageInformation GetLatestCompatiblePackage(Product product);
    String GetServerAddress();

    void Sync();
    void AnalyzeDependenciesForInstall(PackageInformation package, InstallBaton baton);

    void Install(InstallBaton baton);

    /// <summary>
    /// Installs a single package directly, without an InstallBaton.
    /// </summary>
    void InstallPackage(PackageInformation package);

    void MarkAsDeleted(PackageInformation package);
    void MarkAsInstalled(PackageInformation package);

    void Uninstall(InstallBaton baton);
}
