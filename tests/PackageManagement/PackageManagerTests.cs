using System.Security.Cryptography;
using System.Text;
using Monitor.Installer.Framework.General;
using Monitor.Installer.Framework.Network;
using Monitor.Installer.Framework.PackageManagement;
using Monitor.Installer.Framework.Packaging;
using Monitor.Installer.Server.StandIn;

namespace Monitor.Tests.PackageManagement;

// The client reads its port from DEBUGMONITORINSTALLPORT, so tests that set it share this collection.
[Collection("DEBUGMONITORINSTALLPORT")]
public class PackageManagerTests : IDisposable
{
    private readonly string root = Directory.CreateTempSubdirectory("monitor-pm-").FullName;
    /// <summary>
    /// The licence key signs the certificate and database; the vendor key signs the packages and is
    /// listed in the trusted keys.
    /// </summary>
    private readonly byte[] licenceKey = NewKey();
    private readonly byte[] vendorKey = NewKey();

    private string Packages => Path.Combine(root, "packages");

    /// <summary>
    /// An installation behind the licence check: a certificate and a synchronized database in the
    /// root folder, listing product B and product A that depends on B, whose packages, signed by a
    /// key the database trusts, lie in the local package directory.
    /// </summary>
    public PackageManagerTests()
    {
        new Certificate(7, licenceKey).SaveToFile(Path.Combine(root, "certificate.rsa"), licenceKey);
        Directory.CreateDirectory(Packages);

        var database = new Database();
        database.TrustedKeys.Add(new PublicKeyGenerator().GetPublicKey(vendorKey));
        database.Products.Add(NewProduct(2, "B", null));
        database.Products.Add(NewProduct(1, "A", 2));
        // Signed with the licence key, the one in certificate.rsa, so a manager opened on this
        // root can verify it.
        database.SaveToFile(Path.Combine(root, "database.db"), licenceKey);
    }

    public void Dispose() => Directory.Delete(root, true);

    private static byte[] NewKey()
    {
        using var rsa = new RSACryptoServiceProvider(1024);
        return rsa.ExportCspBlob(true);
    }

    private Product NewProduct(long id, string folder, long? dependsOn)
    {
        var header = new PackageHeader { ProductId = id, Version = new Version(1, 0, 0, 0), CreatedWhen = DateTime.Now };
        if (dependsOn != null)
            header.Dependencies.Add(new PackageDependency { ProductId = dependsOn.Value, Version = new Version(1, 0, 0, 0) });

        var package = Package.Create(header);
        package.Content.Root.AddFolder(folder).AddFile(folder + ".txt", Encoding.UTF8.GetBytes("content of " + folder));
        // The file is named after PackageId, id * 10: product 2 lies in 20.pkg and product 1 in
        // 10.pkg, which Tamper relies on.
        File.WriteAllBytes(Path.Combine(Packages, id * 10 + ".pkg"), package.ToSignedData(vendorKey));

        var information = new PackageInformation(5) { Header = header, Filesystem = package.Content.Root, PackageId = id * 10 };
        // Both products are client and mandatory; the repair below queues both of them.
        return new Product { Id = id, Name = folder, IsClientInstallation = true, IsMandatory = true, Packages = [information] };
    }

    private PackageManagerSettings Settings => new()
    {
        RootFolder = root,
        PackageDirectoryOverride = Packages,
        TargetType = InstallationTargetType.Client,
        InitializationLevel = InitializationLevel.Normal
    };

    /// <summary>
    /// Each call opens a new manager that reads certificate and database from root again, so it
    /// sees what an earlier one stored.
    /// </summary>
    private PackageManager Open() => new(Settings, new LocalClientFactory(), new CertificateAdapter(), new DatabaseAdapter());

    private string InstalledFile(PackageManager pm, long productId, string name)
        => Path.Combine(pm.Database.GetPackage(new IPackageIdentifier { ProductId = productId, Version = new Version(1, 0, 0, 0) }).GetFullInstalledPath(pm), name);

    private static int Repair(PackageManager pm)
    {
        // Counts the files written by the install; B (2) is queued before A (1), which depends on
        // it.
        var baton = new InstallBaton(pm.Database);
        var processed = 0;
        baton.OnFileProcessing += (_, _) => processed++;
        pm.AnalyzeDependenciesForRepair(baton);
        Assert.Equal([2L, 1L], baton.Dependencies.Select(d => d.ProductId));
        // 2 on a new root, one file per product, and 0 once both are installed.
        pm.Install(baton, null);
        return processed;
    }

    [Fact]
    public void Sync_against_the_installer_server_stand_in_is_refused_and_the_install_fails_with_it()
    {
        using var server = new LicenceRefusingServer(0);
        Environment.SetEnvironmentVariable("DEBUGMONITORINSTALLPORT", server.Port.ToString());
        // Without a database the manager must sync, and the refusal has to leave no database file
        // behind.
        File.Delete(Path.Combine(root, "database.db"));
        var settings = new PackageManagerSettings
        {
            RootFolder = root,
            CertificatePathOverride = Path.Combine(root, "certificate.rsa"),
            ServerAddress = "127.0.0.1",
            TargetType = InstallationTargetType.Client,
            InitializationLevel = InitializationLevel.Bootstrap
        };

        using var pm = new PackageManager(settings, new NetworkClientFactory());

        var refusal = Assert.Throws<UnauthorizedAccessException>(() => pm.Sync());
        Assert.Contains("licence", refusal.Message);
        Assert.Null(pm.Database);
        Assert.False(File.Exists(pm.DatabasePath));
    }

    [Fact]
    public void Repair_installs_the_packages_where_they_belong_marks_them_installed_and_a_second_run_changes_nothing()
    {
        using (var pm = Open())
        {
            Assert.Equal(2, Repair(pm));
            Assert.Equal("content of B", File.ReadAllText(InstalledFile(pm, 2, "B.txt")));
            Assert.Equal("content of A", File.ReadAllText(InstalledFile(pm, 1, "A.txt")));
        }

        using (var pm = Open())
        {
            Assert.All(pm.Database.Products.SelectMany(p => p.Packages), p => Assert.True(p.IsInstalled));
            Assert.True(pm.VerifyThatProductIsMarkedAsInstalled(1, new Version(1, 0, 0, 0)));
            // Both packages are queued again but already installed and marked, so no file is
            // written.
            Assert.Equal(0, Repair(pm));
        }
    }

    [Fact]
    public void Uninstalling_every_installed_package_removes_their_files_and_marks_them_deleted()
    {
        using (var pm = Open())
            Repair(pm);

        // The calls of Monitor.Installer.WiX.Common's UnInstaller.RunUnInstall.
        using (var pm = Open())
        {
            var baton = new InstallBaton(pm.Database);
            // Every installed package is queued in one baton before the single Uninstall call.
            foreach (var package in pm.Database.InstalledPackages)
                pm.AnalyzeDependenciesForUninstallation(package, baton);
            pm.Uninstall(baton, null);

            // A's product folder is gone, not just its file.
            Assert.False(Directory.Exists(Path.GetDirectoryName(InstalledFile(pm, 1, "A.txt"))));
            Assert.False(File.Exists(InstalledFile(pm, 2, "B.txt")));
        }

        // The deleted marks are stored: a new manager sees no installed package.
        using (var pm = Open())
            Assert.Empty(pm.Database.InstalledPackages);
    }

    private void Tamper(string packageFile)
    {
        var path = Path.Combine(Packages, packageFile);
        // Flips the last byte of the signed payload but keeps the file structure, so the file
        // still parses and only the signature check fails.
        var file = (SignedComponentFile)new InstallerSerializer().Deserialize(new MemoryStream(File.ReadAllBytes(path)));
        file.Data[^1] ^= 0xFF;
        File.WriteAllBytes(path, file.Serialize());
    }

    [Fact]
    public void A_tampered_package_file_is_refused_and_nothing_of_it_is_written()
    {
        Tamper("20.pkg");

        using var pm = Open();

        // 20.pkg is B, the dependency installed first, so the refusal comes before any file is
        // written.
        Assert.Throws<CryptographicException>(() => Repair(pm));
        Assert.False(Directory.Exists(Path.GetDirectoryName(InstalledFile(pm, 2, "B.txt"))));
        Assert.False(Directory.Exists(Path.GetDirectoryName(InstalledFile(pm, 1, "A.txt"))));
        Assert.Empty(pm.Database.InstalledPackages);
    }

    [Fact]
    public void A_failed_install_unmarks_the_packages_it_installed_before_so_a_retry_installs_them_again()
    {
        // The second package fails while it is marked: its installed-notice to the server is lost.
        using (var pm = new PackageManager(Settings, new SecondInstalledNoticeFails(), new CertificateAdapter(), new DatabaseAdapter()))
            Assert.Throws<IOException>(() => Repair(pm));

        using (var pm = Open())
            Assert.Empty(pm.Database.InstalledPackages);

        // With nothing marked, a retry must read A's package file again; tampering it proves that,
        // since a retry that skipped A would not throw.
        Tamper("10.pkg");

        using (var pm = Open())
            Assert.Throws<CryptographicException>(() => Repair(pm));

        // The second failure leaves nothing marked either, B included.
        using (var pm = Open())
            Assert.Empty(pm.Database.InstalledPackages);
    }

    private sealed class SecondInstalledNoticeFails : INetworkClientFactory
    {
        /// <summary>
        /// Shared by every client this factory hands out, so the count spans all of them.
        /// </summary>
        private int notices;

        public INetworkClient CreateInstance() => new Client(this);

        private sealed class Client(SecondInstalledNoticeFails factory) : LocalClient, INetworkClient
        {
            /// <summary>
            /// Redeclaring INetworkClient makes interface calls reach this Send, which only hides
            /// LocalClient's; every action is swallowed and nothing is sent.
            /// </summary>
            public new void Send(INetworkAction action)
            {
                // Only the second notice that names an installer throws.
                if (action is StateChangeAction { InstalledBy: not null } && ++factory.notices == 2)
                    throw new IOException("The connection to the installer server was lost");
            }
        }
    }
}
