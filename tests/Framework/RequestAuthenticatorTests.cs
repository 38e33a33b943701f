using Monitor.ComponentModel.Utils.FileSystem;
using Monitor.Installer.Framework.ComponentLoaders;
using Monitor.Installer.Framework.FileSystem;
using Monitor.Installer.Framework.PackageManagement;
using Monitor.Installer.Framework.v2.Infrastructure;
using Monitor.Installer.Framework.v2.Net;

namespace Monitor.Tests.Framework;

public class RequestAuthenticatorTests : IDisposable
{
    /// <summary>
    /// A new folder per test, removed by Dispose.
    /// </summary>
    private readonly string root = Directory.CreateTempSubdirectory("monitor-auth-").FullName;

    public void Dispose() => Directory.Delete(root, true);

    [Fact]
    public void A_request_signed_with_the_installed_certificate_is_accepted_and_a_tampered_one_is_not()
    {
        var certificate = SignedComponentTests.NewCertificate(42);
        // Stored under root, where the loader finds it by searching upward from the scoped
        // installation directory.
        certificate.SaveToFile(Path.Combine(root, "certificate.rsa"), certificate);
        var directories = new ScopedInstallationDirectoryProvider(new DirectoryInfoAdapterFactory(new UserAccessRightsHelper()));
        var loader = new CertificateLoader(new UpwardInstallationDirectoryTraverser(directories,
            new UpwardDirectoryTraverser(new DirectoryInfoAdapterFactory(new UserAccessRightsHelper()), new FileSystemAdapter())));
        var authenticator = new RequestAuthenticator(loader, new StringSigner(), new PublicKeyGenerator());
        var request = new RequestAuthentication
        {
            SystemId = "42",
            PublicKey = Convert.ToBase64String(certificate.GetPublicKey()),
            Timestamp = "638000000000000000",
            Content = "{\"environment\":7}",
        };
        // The signature covers the timestamp followed by the content, so changing either breaks
        // it.
        request.Signature = new StringSigner().Sign(certificate.PrivateKey, request.Timestamp + request.Content);
        // Same signature, other content.
        var tampered = request with { Content = "{\"environment\":8}" };

        // The scope points the installation directory at root, so the loader finds the certificate
        // saved above.
        using (directories.Enter(root))
        {
            Assert.True(authenticator.Ok(request));
            Assert.False(authenticator.Ok(tampered));
        }
    }
}
