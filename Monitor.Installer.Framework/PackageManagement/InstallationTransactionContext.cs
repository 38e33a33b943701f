/*
 * Context handed to installation logic. Package lookups prefer packages queued in the current
 * InstallBaton over what the database records as installed. The package manager is exposed through
 * a proxy that forwards each interface member, and log lines go to an InstallLogic log under the
 * root folder.
 */
using Monitor.ComponentModel.Utils;
using Monitor.Installer.Framework.Network;
using Monitor.Installer.Framework.Packaging;
using Monitor.Installer.Framework.Packaging.Filesystem;
using System.IO;
using Monitor.Installer.Framework.Logic;

namespace Monitor.Installer.Framework.PackageManagement
{
    /// <summary>
    /// Not just context, but helper functions at the same time, created to support some kind of transaction behavior for the
    /// upcomming package management concept.
    /// </summary>
    public class InstallationTransactionContext : Monitor.Installer.Framework.PackageManagement.IInstallationTransactionContext
    {
        private readonly InstallBaton baton;
        private readonly string rootPath;

        public InstallationTransactionContext(IPackageManager packageManager, InstallBaton baton)
        {
            this.baton = baton;
            PackageManager = new PackageManagerInterfaceProxy(packageManager);
            // An empty RootFolder falls back to the relative path ..\ instead of an absolute one;
            // otherwise the path is made absolute once, here.
            rootPath = string.IsNullOrEmpty(PackageManager.RootFolder) ? @"..\" : Path.GetFullPath(PackageManager.RootFolder);
        }

        public PackageInformation GetInstalledPackage(long productId)
        {
            // A package queued in this run wins over the installed one, so logic sees the version
            // being installed. The first queued match in dependency order is returned.
            foreach (var dependency in baton.Dependencies)
            {
                if (dependency.ProductId == productId)
                {
                    return dependency;
                }
            }
            return PackageManager.Database.GetInstalledPackage(productId);
        }

        public IPackageManager PackageManager { get; }

        public void Log(string fmt, params object[] args)
        {
            // A new logger is created for each call, so no logging state is kept between calls.
            new SimpleFileLogger(rootPath, "InstallLogic").Log(fmt, args);
        }

        public string GetFullInstalledPath(PackageInformation package)
		{
			return package.GetFullInstalledPath(this);
		}

        /// <summary>
        /// The wrapper means PackageManager exposes only IPackageManager members, and a cast back
        /// to the concrete manager fails. Each property reads the wrapped object on every access.
        /// </summary>
        private class PackageManagerInterfaceProxy : IPackageManager
        {
            private readonly IPackageManager packageManager;

            public PackageManagerInterfaceProxy(IPackageManager packageManager)
            {
                this.packageManager = packageManager;
            }

            public string RootFolder => packageManager.RootFolder;

            public string DatabasePath => packageManager.DatabasePath;

            public string LocalSource => packageManager.LocalSource;

            public string ServerAddress => packageManager.ServerAddress;

            public Database Database => packageManager.Database;

            public Certificate Certificate => packageManager.Certificate;

            public INetworkClient NetworkClient => packageManager.NetworkClient;

            public InstallationTargetType InstallationTargetType => packageManager.InstallationTargetType;
        }
    }
}
