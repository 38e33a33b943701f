using System.Security.Cryptography;
using System.Text;
using Monitor.Installer.Framework.General;
using Monitor.Installer.Framework.Network;
using Monitor.Installer.Framework.PackageManagement;

namespace Monitor.Tests.Framework;

public class SignedComponentTests : IDisposable
{
    private readonly string path = Path.Combine(Path.GetTempPath(), "monitor-db-" + Guid.NewGuid().ToString("N") + ".db");

    public void Dispose() => File.Delete(path);

    /// <summary>
    /// A 1024-bit key pair exported with its private part; other test classes here use it too.
    /// </summary>
    internal static Certificate NewCertificate(long systemId)
    {
        using var rsa = new RSACryptoServiceProvider(1024);
        return new Certificate(systemId, rsa.ExportCspBlob(true));
    }

    /// <summary>
    /// Supplies just the certificate to verify the database with; the rest is null or default.
    /// </summary>
    private sealed class Manager : IPackageManager
    {
        public string RootFolder => null;
        public string DatabasePath => null;
        public string LocalSource => null;
        public string ServerAddress => null;
        public Database Database => null;
        public Certificate Certificate { get; init; }
        public INetworkClient NetworkClient => null;
        public InstallationTargetType InstallationTargetType => default;
    }

    [Fact]
    public void A_saved_database_loads_back_for_the_manager_whose_certificate_signed_it()
    {
        var certificate = NewCertificate(42);
        var database = new Database { SystemName = "Contoso plant" };
        database.Products.Add(new Product { Id = 7, Name = "Server" });
        database.SaveToFile(path, certificate);

        // Verified against the certificate that saved the file.
        var loaded = Database.LoadFromFile(path, new Manager { Certificate = certificate });

        Assert.Equal("Contoso plant", loaded.SystemName);
        Assert.Equal(7, Assert.Single(loaded.Products).Id);
        // A certificate signed with its own key loads back with the private key intact.
        var copy = Certificate.LoadFromData(certificate.ToSignedData(certificate), null);
        Assert.Equal(certificate.PrivateKey, copy.PrivateKey);
    }

    [Fact]
    public void A_tampered_file_and_a_file_signed_by_an_untrusted_key_are_refused()
    {
        var certificate = NewCertificate(42);
        var database = new Database { SystemName = "Contoso plant" };
        database.SaveToFile(path, certificate);

        // A file checked against another key pair is refused with CryptographicException.
        Assert.Throws<CryptographicException>(() => Database.LoadFromFile(path, new Manager { Certificate = NewCertificate(43) }));

        // Changes one byte of the stored name; this needs the name to appear as plain UTF-8 in the
        // file.
        var data = File.ReadAllBytes(path);
        var at = data.AsSpan().IndexOf(Encoding.UTF8.GetBytes("Contoso"));
        data[at] = (byte)'K';
        File.WriteAllBytes(path, data);
        // Even without a manager, a changed payload fails the signature check.
        Assert.Throws<CryptographicException>(() => Database.LoadFromFile(path));
    }
}
