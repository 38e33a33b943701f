/*
 * Builds the container for one installation target. It registers the communication link and the
 * service, process, registry and package-manager adapters before the installer initializes and
 * registers itself, so the installer's components resolve against them. The step scanner lists the
 * concrete pipeline-step types of the installer's assembly. SynchronizedPackageManagerFactory
 * records each settings object it is given. It then opens a real PackageManager at Normal level
 * over a local package directory, with Sync turned into a no-op. OfflineInstallation writes the
 * licence, the signed package and the database such a manager needs, and can reopen that database
 * to tell whether a product is installed.
 */
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using Castle.MicroKernel.Registration;
using Castle.Windsor;
using Monitor.Installer.Framework.General;
using Monitor.Installer.Framework.Network;
using Monitor.Installer.Framework.PackageManagement;
using Monitor.Installer.Framework.Packaging;
using Monitor.Installer.Framework.Service;
using Monitor.Installer.Framework.v2.Infrastructure;
using Monitor.Installer.WiX.Common;
using Monitor.Installer.WiX.Installer;

namespace Monitor.Tests.Targets;

/// <summary>
/// Runs a target's installer the way the installer program's Program does (Bootstrap, Initialize, Register) with the
/// Windows facilities and the installer server faked. The scanner stand-in lists the target's steps
/// from the types that load here (the page types need the desktop framework).
/// </summary>
internal sealed class TargetHost : IDisposable
{
    /// <summary>
    /// Each host owns a new container, disposed with the host.
    /// </summary>
    public Bootstrapper Bootstrapper { get; } = new(new WindsorContainer());
    public FakeCommunicationLink Link { get; } = new();
    public FakeScServiceAdapterFactory Services { get; } = new();
    public FakeProcessAdapterFactory Processes { get; } = new();
    public FakeRegistryAdapter Registry { get; } = new();
    public SynchronizedPackageManagerFactory PackageManagers { get; } = new();

    public TargetHost(InstallerBase installer, InstallationTargetType targetType, bool uninstall)
    {
        // Put straight into the container before Bootstrap, so it is present before any of the
        // bootstrapper's or installer's registrations.
        Bootstrapper.Container.Register(Component.For<IInstallationAssemblyScanner>().Instance(new StepScanner(installer.GetType().Assembly)));
        Bootstrapper.Bootstrap(Link, targetType);
        // Registered after Bootstrap and before the installer's Initialize and Register;
        // BootstrapperTests shows that a later Register replaces an earlier registration for the
        // same service.
        Bootstrapper.Register<IScServiceAdapterFactory>(Services);
        Bootstrapper.Register<IProcessAdapterFactory>(Processes);
        Bootstrapper.Register<IRegistryAdapter>(Registry);
        Bootstrapper.Register<IPackageManagerAdapterFactory>(PackageManagers);
        // The uninstall flag given here decides which pipelines the installer sets up;
        // WebServerInstallerTests initializes a second installer against the same bootstrapper.
        installer.Initialize(Bootstrapper, uninstall);
        installer.Register(Bootstrapper);
    }

    public T Resolve<T>() => Bootstrapper.Resolve<T>();

    public void Dispose() => Bootstrapper.Dispose();

    private sealed class StepScanner(Assembly assembly) : IInstallationAssemblyScanner
    {
        /// <summary>
        /// The target type is ignored: every target gets all step types of the assembly.
        /// </summary>
        public Type[] GetPipelineStepImplementors(InstallationTargetType targetType)
        {
            Type[] types;
            // When some types cannot load, only the types that did load are kept; the failed ones
            // are null in e.Types.
            try { types = assembly.GetTypes(); }
            catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
            // GetInterfaces also includes interfaces inherited from base types, so a step
            // implementing IPipelineStep through a base class is found too.
            return types.Where(t => t.GetInterfaces().Contains(typeof(Monitor.Installer.Framework.v2.Pipelining.IPipelineStep)) && !t.IsAbstract).ToArray();
        }

        /// <summary>
        /// The installer and context-holder lookups throw NotSupportedException.
        /// </summary>
        public IInstaller GetInstallerForTarget(InstallationTargetType targetType) => throw new NotSupportedException();

        public IInstallationContextHolder GetContextHolderForTarget(InstallationTargetType targetType) => throw new NotSupportedException();
    }
}

/// <summary>
/// Context stays null until a test sets it; GetInstallationContext returns it as is.
/// </summary>
internal sealed class FakeCommunicationLink : ICommunicationLink
{
    public IInstallationContext Context { get; set; }
    public List<string> Log { get; } = new();
    public List<ProgressUpdate> Progress { get; } = new();

    public IInstallationContext GetInstallationContext() => Context;

    /// <summary>
    /// Implemented explicitly because the public list property already uses the name Log.
    /// </summary>
    void ICommunicationLink.Log(string message) => Log.Add(message);

    public void ReportProgress(ProgressUpdate progress) => Progress.Add(progress);
}

/// <summary>
/// The installer server refuses every request without a licence, so Sync cannot run here: the
/// package manager opens the synchronized database that lies in the root folder already, and the
/// packages come from a local directory.
/// </summary>
internal sealed class SynchronizedPackageManagerFactory : IPackageManagerAdapterFactory
{
    /// <summary>
    /// Holds the settings as the installer passed them, before the level and package directory are
    /// replaced below.
    /// </summary>
    public List<IPackageManagerSettings> Settings { get; } = new();
    public string PackageDirectory { get; set; }

    /// <summary>
    /// The environment id is ignored.
    /// </summary>
    public IPackageManagerAdapter Create(IPackageManagerSettings settings, long environmentId) => Create(settings);

    public IPackageManagerAdapter Create(IPackageManagerSettings settings)
    {
        Settings.Add(settings);
        // Copies the requested settings, but forces Normal level and the local package directory;
        // PackageDirectory is null when the host was given no installation.
        var offline = new PackageManagerSettings
        {
            RootFolder = settings.RootFolder,
            CertificatePathOverride = settings.CertificatePathOverride,
            ServerAddress = settings.ServerAddress,
            TargetType = settings.TargetType,
            InitializationLevel = InitializationLevel.Normal,
            PackageDirectoryOverride = PackageDirectory
        };
        return new Synchronized(new PackageManagerAdapter(new PackageManager(offline, new LocalClientFactory(), new CertificateAdapter(), new DatabaseAdapter())));
    }

    private sealed class Synchronized(IPackageManagerAdapter inner) : IPackageManagerAdapter
    {
        public Database Database => inner.Database;
        public PackageManager Subject => inner.Subject;
        public PackageInformation GetLatestCompatiblePackage(Product product) => inner.GetLatestCompatiblePackage(product);
        public string GetServerAddress() => inner.GetServerAddress();
        /// <summary>
        /// Sync does nothing; every other member passes straight through to the inner adapter.
        /// </summary>
        public void Sync() { }
        public void AnalyzeDependenciesForInstall(PackageInformation package, InstallBaton baton) => inner.AnalyzeDependenciesForInstall(package, baton);
        public void Install(InstallBaton baton) => inner.Install(baton);
        public void InstallPackage(PackageInformation package) => inner.InstallPackage(package);
        public void MarkAsDeleted(PackageInformation package) => inner.MarkAsDeleted(package);
        public void MarkAsInstalled(PackageInformation package) => inner.MarkAsInstalled(package);
        public void Uninstall(InstallBaton baton) => inner.Uninstall(baton);
        public void Dispose() => inner.Dispose();
    }
}

/// <summary>
/// An installation folder behind the licence check: the licence file, a synchronized database in
/// the folder listing one product, and its package (one file in the product's folder) in a local
/// package directory.
/// </summary>
internal sealed class OfflineInstallation : IDisposable
{
    /// <summary>
    /// Two separate keys: licenceKey signs the licence and the database, while vendorKey signs the
    /// package and its public key goes into the database's trusted keys.
    /// </summary>
    private readonly byte[] licenceKey = NewKey();
    private readonly byte[] vendorKey = NewKey();

    /// <summary>
    /// Each instance owns one temp root; Dispose deletes it with everything beneath it.
    /// </summary>
    public string Root { get; } = Directory.CreateTempSubdirectory("monitor-target-").FullName;
    public string Folder => Path.Combine(Root, "install");
    public string Packages => Path.Combine(Root, "packages");
    public string Licence => Path.Combine(Root, "licence.rsa");

    public OfflineInstallation(long productId, string productFolder, string fileName, bool isClientInstallation)
    {
        Directory.CreateDirectory(Folder);
        Directory.CreateDirectory(Packages);
        new Certificate(7, licenceKey).SaveToFile(Licence, licenceKey);

        var header = new PackageHeader { ProductId = productId, Version = new Version(1, 0, 0, 0), CreatedWhen = DateTime.Now };
        var package = Package.Create(header);
        package.Content.Root.AddFolder(productFolder).AddFile(fileName, Encoding.UTF8.GetBytes("content"));
        // The file is named after the package id, productId times ten, e.g. product 25 gives
        // "250.pkg".
        File.WriteAllBytes(Path.Combine(Packages, productId * 10 + ".pkg"), package.ToSignedData(vendorKey));

        // The listed package has the same header and file tree as the signed package written
        // above.
        var information = new PackageInformation(5) { Header = header, Filesystem = package.Content.Root, PackageId = productId * 10 };
        var database = new Database();
        database.TrustedKeys.Add(new PublicKeyGenerator().GetPublicKey(vendorKey));
        database.Products.Add(new Product { Id = productId, Name = productFolder, IsClientInstallation = isClientInstallation, IsStandAlone = true, Packages = [information] });
        // These identifiers are the same whatever productId was passed.
        database.ProductIdentifiers = new ProductIdentifiers { Server = 1, BIServer = 33 };
        // The database lands in the installation folder and is signed with the licence key.
        database.SaveToFile(Path.Combine(Folder, "database.db"), licenceKey);
    }

    /// <summary>
    /// Opens a separate PackageManager over the folder and licence at Normal level and checks
    /// whether any installed package has the given product id.
    /// </summary>
    public bool IsMarkedInstalled(long productId)
    {
        var settings = new PackageManagerSettings { RootFolder = Folder, CertificatePathOverride = Licence, InitializationLevel = InitializationLevel.Normal };
        using var pm = new PackageManager(settings, new LocalClientFactory(), new CertificateAdapter(), new DatabaseAdapter());
        return pm.Database.InstalledPackages.Any(p => p.ProductId == productId);
    }

    /// <summary>
    /// A new 1024-bit key, exported as a CSP blob with its private parameters.
    /// </summary>
    private static byte[] NewKey()
    {
        using var rsa = new RSACryptoServiceProvider(1024);
        return rsa.ExportCspBlob(true);
    }

    public void Dispose() => Directory.Delete(Root, true);
}
