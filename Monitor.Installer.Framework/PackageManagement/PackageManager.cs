using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using Monitor.Installer.Framework.General;
using Monitor.Installer.Framework.Network;
using Monitor.Installer.Framework.Packaging;
using Monitor.Installer.Framework.Packaging.Filesystem;

namespace Monitor.Installer.Framework.PackageManagement
{
    /// <summary>
    /// Keeps the certificate and the package database of an installation in its root folder, syncs
    /// the database from the installer server, and installs and uninstalls the packages it lists.
    /// </summary>
    public class PackageManager : IPackageManagerWithActions
    {
        private const string DatabaseFileName = "database.db";
        private const string CertificateFileName = "certificate.rsa";
        private const string PackageFileExtension = ".pkg";

        /// <summary>
        /// The executable a package carries in its top folder when it has installation logic.
        /// </summary>
        private const string LogicFileName = "InstallLogic.exe";

        private readonly IPackageManagerSettings settings;

        public PackageManager(IPackageManagerSettings settings, INetworkClientFactory networkClientFactory)
            : this(settings, networkClientFactory, new CertificateAdapter(), new DatabaseAdapter())
        {
        }

        /// <summary>
        /// A normal setup loads the certificate and the database of the installation in the root
        /// folder; a bootstrap setup loads only the certificate and has no database until Sync.
        /// </summary>
        public PackageManager(IPackageManagerSettings settings, INetworkClientFactory networkClientFactory, ICertificateAdapter certificateAdapter, IDatabaseAdapter databaseAdapter)
        {
            this.settings = settings;

            Certificate = certificateAdapter.LoadFromFile(CertificatePath);

            if (settings.InitializationLevel == InitializationLevel.Normal)
            {
                // The stored database is trusted only when it is signed with the certificate's key.
                Database = databaseAdapter.LoadFromFile(DatabasePath, this);
            }

            NetworkClient = networkClientFactory.CreateInstance();
            NetworkClient.SystemId = Certificate.SystemId;
            NetworkClient.EnvironmentId = Database?.Environment?.Id ?? 0;
            NetworkClient.Connect(ServerAddress);
        }

        public string RootFolder => settings.RootFolder;

        public string DatabasePath => Path.Combine(RootFolder, DatabaseFileName);

        public string CertificatePath => settings.CertificatePathOverride ?? Path.Combine(RootFolder, CertificateFileName);

        public string LocalSource => settings.PackageDirectoryOverride;

        /// <summary>
        /// The configured address, else the last one the database knows.
        /// </summary>
        public string ServerAddress => settings.ServerAddress ?? Database?.ServerAddress;

        public Database Database { get; private set; }

        public Certificate Certificate { get; }

        public INetworkClient NetworkClient { get; }

        public InstallationTargetType InstallationTargetType => settings.TargetType;

        /// <summary>
        /// Fetches the database of this system and environment from the server, verifies its
        /// signature and saves it as database.db, signed with the certificate.
        /// </summary>
        public void Sync()
        {
            var action = new SyncAction(NetworkClient.SystemId, NetworkClient.EnvironmentId, ServerAddress, Certificate);
            var data = NetworkClient.SendWithReply<byte[]>(action, null);

            Database = Database.LoadFromData(data, this);
            SaveDatabase();
        }

        public PackageInformation GetLatestCompatiblePackage(Product product)
        {
            return GetCompatiblePackages(product).FirstOrDefault();
        }

        /// <summary>
        /// The packages of the product whose every dependency has a package in the database,
        /// newest first.
        /// </summary>
        public IReadOnlyList<PackageInformation> GetCompatiblePackages(Product product)
        {
            var packages = Database.Products.SelectMany(p => p.Packages).ToList();

            return product.Packages
                .Where(package => package.Dependencies.All(d => packages.Any(p => p.ProductId == d.ProductId && p.Version.AreEqual(d.Version, false))))
                .OrderByDescending(package => package.Version)
                .ToList();
        }

        public void AnalyzeDependenciesForInstall(IPackageIdentifier package, InstallBaton baton)
        {
            new PackageDependencyResolver(Database).AnalyzeDependenciesForInstall(package, baton);
        }

        /// <summary>
        /// Queues the latest compatible package of every product this target installs that is
        /// mandatory or already installed, with its dependencies. Install then leaves alone what is
        /// installed and intact.
        /// </summary>
        public void AnalyzeDependenciesForRepair(InstallBaton baton)
        {
            var resolver = new PackageDependencyResolver(Database);

            foreach (var product in Database.Products.Where(p => p.CanInstall(this) && !p.IsUnavailable))
            {
                if (!product.IsMandatory && Database.GetInstalledPackage(product.Id) == null)
                    continue;

                var package = GetLatestCompatiblePackage(product);

                if (package != null)
                    resolver.AnalyzeDependenciesForInstall(package, baton);
            }
        }

        /// <summary>
        /// Queues the package and every installed package that depends on it; Uninstall removes
        /// them in reverse order, dependents first.
        /// </summary>
        public void AnalyzeDependenciesForUninstallation(PackageInformation package, InstallBaton baton)
        {
            if (!baton.AddDependency(package))
                return;

            foreach (var dependent in Database.InstalledPackages.Where(p => p.Dependencies.Any(d => d.ProductId == package.ProductId)))
            {
                AnalyzeDependenciesForUninstallation(dependent, baton);
            }
        }

        public void Install(InstallBaton baton, object dataContext)
        {
            InstallPackages(baton, baton.Dependencies, dataContext, false);
        }

        public void ForceInstall(IPackageIdentifier identifier, InstallBaton baton, object dataContext)
        {
            var package = Database.GetPackage(identifier)
                ?? throw new PackageNotFoundException($"Package {identifier.ProductId} {identifier.Version} is not in the database");

            InstallPackages(baton, new[] { package }, dataContext, true);
        }

        public bool VerifyThatProductIsMarkedAsInstalled(long productId, Version version)
        {
            return Database.GetInstalledPackage(productId)?.Version == version;
        }

        /// <summary>
        /// Runs each package's uninstallation logic, removes its files and marks it deleted, in
        /// reverse baton order.
        /// </summary>
        public void Uninstall(InstallBaton baton, object dataContext)
        {
            var context = new InstallationTransactionContext(this, baton);

            foreach (var package in Enumerable.Reverse(baton.Dependencies).ToList())
            {
                var target = Path.GetFullPath(package.GetPackageRootPath(this));
                var logic = GetLogicFile(package, target);

                if (logic != null)
                {
                    baton.ExecutingPackageLogic(package, OperationType.Uninstallation);
                    InstallLogicProxy.Logic(logic, this, OperationType.Uninstallation, context, dataContext, package);
                }

                RemoveFiles(baton, package, package.Filesystem, target);

                package.IsInstalledBy = null;
                Database.MarkAsDeleted(package, this);
                SaveDatabase();
            }
        }

        /// <summary>
        /// Installs each package in order. A package that is installed and whose files are intact
        /// is left alone unless forced. When one fails, the packages already installed are unmarked
        /// and their logic rolled back, in reverse, and the exception is rethrown.
        /// </summary>
        private void InstallPackages(InstallBaton baton, IEnumerable<PackageInformation> packages, object dataContext, bool force)
        {
            var context = new InstallationTransactionContext(this, baton);
            var transaction = new List<ITransactionalAction>();

            try
            {
                foreach (var information in packages.ToList())
                {
                    var target = Path.GetFullPath(information.GetPackageRootPath(this));

                    if (!force && information.IsInstalled && information.Filesystem.VerifyIntegrity(target))
                        continue;

                    var package = LoadPackage(baton, information);

                    WriteFiles(baton, information, package.Content, package.Content.Root, target);

                    var current = Database.GetInstalledPackage(information.ProductId);
                    var logic = GetLogicFile(information, target);

                    if (logic != null)
                    {
                        if (current != null && current != information)
                        {
                            baton.ExecutingPackageLogic(information, OperationType.Upgrade);
                            InstallLogicProxy.Logic(logic, this, OperationType.Upgrade, context, dataContext, current, information);
                            transaction.Add(new PackageLogicRollbackAction(() => InstallLogicProxy.Logic(logic, this, OperationType.UpgradeRollback, context, dataContext, current, information)));
                        }
                        else
                        {
                            baton.ExecutingPackageLogic(information, OperationType.Installation);
                            InstallLogicProxy.Logic(logic, this, OperationType.Installation, context, dataContext, information);
                            transaction.Add(new PackageLogicRollbackAction(() => InstallLogicProxy.Logic(logic, this, OperationType.InstallationRollback, context, dataContext, information)));
                        }
                    }

                    // The older package of the product stays on disk as an orphaned folder.
                    var currentTargets = current?.IsInstalledBy;
                    var targets = information.IsInstalledBy;
                    if (current != null && current != information)
                        current.IsInstalledBy = null;

                    // Added before the marking, so a marking that fails halfway is undone too; rolled
                    // back before the package's own logic, so a retry installs it again.
                    transaction.Add(new PackageLogicRollbackAction(() =>
                    {
                        information.IsInstalledBy = targets;
                        if (current != null && current != information)
                            current.IsInstalledBy = currentTargets;
                        if (targets == null)
                            Database.MarkAsDeleted(information, this);
                        SaveDatabase();
                    }));
                    information.SetPackageInstalled().SetPackageInstalledBy(Environment.UserName);
                    Database.MarkAsInstalled(information, this);
                    SaveDatabase();
                }
            }
            catch
            {
                // A failing rollback does not stop the others, nor hide the failure itself.
                foreach (var action in Enumerable.Reverse(transaction))
                {
                    try
                    {
                        action.Rollback();
                    }
                    catch
                    {
                    }
                }

                throw;
            }

            transaction.ForEach(action => action.Commit());
        }

        /// <summary>
        /// Reads the package from the local source when one is set, else downloads it after its
        /// checksum, and refuses it unless its signature is trusted and every file matches its
        /// checksum.
        /// </summary>
        private Package LoadPackage(InstallBaton baton, PackageInformation information)
        {
            byte[] data;

            if (LocalSource != null)
            {
                data = File.ReadAllBytes(Path.Combine(LocalSource, information.PackageId + PackageFileExtension));
            }
            else
            {
                var checksum = NetworkClient.SendWithReply<byte[]>(new RequestChecksumAction(NetworkClient.SystemId, information.PackageId, Certificate), null);
                data = NetworkClient.SendWithReply<byte[]>(new RequestPackageAction(NetworkClient.SystemId, information.PackageId, Certificate), read => baton.PackageDownloading(information, read));

                using (var sha1 = SHA1.Create())
                {
                    if (checksum == null || !sha1.ComputeHash(data).SequenceEqual(checksum))
                        throw new InstallationFailedException($"The download of package {information.PackageId} does not match its checksum");
                }
            }

            var package = Package.LoadFromData(data, this);

            if (package.Header.ProductId != information.ProductId || package.Header.Version != information.Version)
                throw new InstallationFailedException($"The file of package {information.PackageId} holds another package");

            VerifyChecksums(information, package.Content, package.Content.Root);

            return package;
        }

        private static void VerifyChecksums(PackageInformation information, PackageContent content, FolderSpecification folder)
        {
            using (var sha1 = SHA1.Create())
            {
                foreach (var node in folder.Nodes)
                {
                    if (node is FileSpecification file)
                    {
                        if (!sha1.ComputeHash(content.GetFileData(file)).SequenceEqual(file.Checksum))
                            throw new InstallationFailedException($"File {file.Name} of package {information.PackageId} does not match its checksum");
                    }
                    else
                    {
                        VerifyChecksums(information, content, (FolderSpecification)node);
                    }
                }
            }
        }

        private static void WriteFiles(InstallBaton baton, PackageInformation information, PackageContent content, FolderSpecification folder, string path)
        {
            Directory.CreateDirectory(path);

            foreach (var node in folder.Nodes)
            {
                var nodePath = Path.Combine(path, node.Name);

                if (node is FileSpecification file)
                {
                    baton.FileProcessing(information, file);

                    try
                    {
                        File.WriteAllBytes(nodePath, content.GetFileData(file));
                    }
                    catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
                    {
                        baton.AddFailedFile(nodePath, OperationType.Installation);
                        throw new InstallationFailedException($"File {nodePath} could not be written", e);
                    }
                }
                else
                {
                    WriteFiles(baton, information, content, (FolderSpecification)node, nodePath);
                }
            }
        }

        /// <summary>
        /// Deletes the files of the folder specification and then the folders they leave empty. A
        /// file that cannot be deleted is recorded in the baton and the removal goes on.
        /// </summary>
        private static void RemoveFiles(InstallBaton baton, PackageInformation package, FolderSpecification folder, string path)
        {
            foreach (var node in folder.Nodes)
            {
                var nodePath = Path.Combine(path, node.Name);

                if (node is FileSpecification file)
                {
                    baton.FileProcessing(package, file);

                    try
                    {
                        File.Delete(nodePath);
                    }
                    catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
                    {
                        baton.AddFailedFile(nodePath, OperationType.Uninstallation);
                    }
                }
                else
                {
                    RemoveFiles(baton, package, (FolderSpecification)node, nodePath);

                    if (Directory.Exists(nodePath) && !Directory.EnumerateFileSystemEntries(nodePath).Any())
                        Directory.Delete(nodePath);
                }
            }
        }

        private static FileInfo GetLogicFile(PackageInformation package, string packageRoot)
        {
            var root = package.Filesystem.Nodes.OfType<FolderSpecification>().FirstOrDefault();
            var file = root == null ? null : new FileInfo(Path.Combine(packageRoot, root.Name, LogicFileName));

            return file != null && file.Exists ? file : null;
        }

        private void SaveDatabase()
        {
            Database.SaveToFile(DatabasePath, Certificate);
        }

        public void Dispose()
        {
            NetworkClient?.Dispose();
        }
    }
}
