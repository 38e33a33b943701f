/*
 * Exposes a package manager through IPackageManagerAdapter, forwarding install, uninstall and sync
 * calls and filling in the extra arguments the wrapped interface expects. Members that need the
 * concrete PackageManager reach it through a cast. The factory builds a PackageManager from the
 * settings plus injected network, certificate and database helpers, optionally sets the
 * environment id on its network client, and wraps the result.
 */
using System;
using Monitor.Installer.Framework.General;
using Monitor.Installer.Framework.Network;
using Monitor.Installer.Framework.Packaging;

namespace Monitor.Installer.Framework.PackageManagement
{
    public class PackageManagerAdapter : IPackageManagerAdapter
    {
        private IPackageManagerWithActions subject;

        public Database Database => subject.Database;
        /// <summary>
        /// Null when the wrapped manager is some other implementation of the interface.
        /// </summary>
        public PackageManager Subject => subject as PackageManager;

        public PackageManagerAdapter(IPackageManagerWithActions subject)
        {
            this.subject = subject;
        }

        public void Sync() => subject.Sync();

        public PackageInformation GetLatestCompatiblePackage(Product product) => subject.GetLatestCompatiblePackage(product);

        public void AnalyzeDependenciesForInstall(PackageInformation package, InstallBaton baton)
        {
            subject.AnalyzeDependenciesForInstall(package, baton);
        }

        public void Install(InstallBaton baton)
        {
            // Passes null for the wrapped method's second parameter, as Uninstall and
            // InstallPackage also do.
            subject.Install(baton, null);
        }

        public void Uninstall(InstallBaton baton)
        {
            subject.Uninstall(baton, null);
        }

        public void InstallPackage(PackageInformation package)
        {
            // Calls ForceInstall with a fresh baton built on the manager's database, not with one
            // prepared by AnalyzeDependenciesForInstall.
            subject.ForceInstall(package, new InstallBaton(subject.Database), null);
        }

        /// <summary>
        /// Prefers the address stored in the database and falls back to the manager's own setting
        /// when the database or its address is null.
        /// </summary>
        public string GetServerAddress() => Database?.ServerAddress ?? Subject.ServerAddress;

        ~PackageManagerAdapter()
        {
            Dispose(false);
        }

        private void Dispose(bool disposing)
        {
            // Only an explicit Dispose disposes the wrapped manager; the finalizer path does
            // nothing.
            if (disposing && subject != null)
            {
                subject.Dispose();
            }
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        public void MarkAsDeleted(PackageInformation package)
        {
            Database.MarkAsDeleted(package, Subject);
        }

        public void MarkAsInstalled(PackageInformation package)
        {
            Database.MarkAsInstalled(package, Subject);
        }
    }

    public class PackageManagerAdapterFactory : IPackageManagerAdapterFactory
    {
        private readonly ICertificateAdapter certificateAdapter;
        private readonly IDatabaseAdapter databaseAdapter;
        private readonly INetworkClientFactory networkClientFactory;
        public PackageManagerAdapterFactory(INetworkClientFactory networkClientFactory, ICertificateAdapter certificateAdapter, IDatabaseAdapter databaseAdapter)
        {
            this.networkClientFactory = networkClientFactory;
            this.certificateAdapter = certificateAdapter;
            this.databaseAdapter = databaseAdapter;
        }

        public IPackageManagerAdapter Create(IPackageManagerSettings settings, long environmentId)
        {
            // The nested initializer does not replace NetworkClient. It sets EnvironmentId on the
            // client that the PackageManager constructor already created.
            return new PackageManagerAdapter(new PackageManager(settings, networkClientFactory, certificateAdapter, databaseAdapter) { NetworkClient = { EnvironmentId = environmentId } });
        }

        public IPackageManagerAdapter Create(IPackageManagerSettings settings)
        {
            return new PackageManagerAdapter(new PackageManager(settings, networkClientFactory, certificateAdapter, databaseAdapter));
        }
    }
}
