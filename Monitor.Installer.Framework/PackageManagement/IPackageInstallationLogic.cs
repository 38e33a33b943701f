/*
 * Hooks a package can supply for install, upgrade and uninstall; install and upgrade each have a
 * rollback counterpart, uninstall has none, and every hook gets the transaction context plus an
 * untyped data context.
 */
using System;

namespace Monitor.Installer.Framework.PackageManagement
{
    public interface IPackageInstallationLogic
    {        
        void OnInstallation(PackageInformation package, IInstallationTransactionContext transactionContext, Object dataContext);
        void OnInstallationRollback(PackageInformation package, IInstallationTransactionContext transactionContext, Object dataContext);
        /// <summary>
        /// Upgrade hooks receive both the currently installed package and the package that replaces
        /// it.
        /// </summary>
        void OnUpgrade(PackageInformation currentPackage, PackageInformation newPackage, IInstallationTransactionContext transactionContext, Object dataContext);
        void OnUpgradeRollback(PackageInformation currentPackage, PackageInformation newPackage, IInstallationTransactionContext transactionContext, Object dataContext);
        void OnUninstallation(PackageInformation package, IInstallationTransactionContext transactionContext, Object dataContext);
    }
}
