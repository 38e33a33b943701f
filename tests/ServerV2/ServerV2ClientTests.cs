using System.Security.Cryptography;
using System.Text;
using Monitor.AvailabilityModel;
using Monitor.Installer.Framework.InstallationEnvironment;
using Monitor.Installer.Framework.Network;
using Monitor.Installer.Framework.PackageManagement;
using Monitor.Installer.Framework.v2.Net;
using Monitor.Installer.Server.v2.Client;
using Monitor.Installer.Server.v2.Client.Impl;
using Monitor.Installer.Server.v2.Client.Impl.AccountingDataUpload;
using Monitor.Installer.Server.v2.Client.Impl.CustomFormReports;
using Monitor.Installer.Server.v2.Client.Impl.CustomReports;
using Monitor.Installer.Server.v2.Client.Models;
using Monitor.Installer.Server.v2.StandIn;
using Newtonsoft.Json;

namespace Monitor.Tests.ServerV2;

// The client reads the server's address from DEBUGMONITORINSTALLSERVERV2, so tests that set it share this collection.
[Collection("DEBUGMONITORINSTALLSERVERV2")]
public class ServerV2ClientTests : IDisposable
{
    private readonly LicenceRefusingHttpServer server = new(0);
    private readonly string root = Directory.CreateTempSubdirectory("monitor-v2-").FullName;
    private readonly PackageManagerSettings settings;

    public ServerV2ClientTests()
    {
        // This is set before any client is built, because clients read the server address from
        // this variable.
        Environment.SetEnvironmentVariable(InstallerServerUrlProvider.OverrideVariable, server.BaseAddress);

        // A throwaway key to sign with: the stand-in refuses every request whatever signs it.
        using var rsa = new RSACryptoServiceProvider(1024);
        var key = rsa.ExportCspBlob(true);
        var licencePath = Path.Combine(root, "certificate.rsa");
        new Certificate(42, key).SaveToFile(licencePath, key);

        // As the Server target sets it up for a new installation.
        settings = new PackageManagerSettings
        {
            CertificatePathOverride = licencePath,
            RootFolder = root,
            TargetType = InstallationTargetType.Server,
            InitializationLevel = InitializationLevel.Bootstrap,
            ServerAddress = "127.0.0.1"
        };
    }

    public void Dispose()
    {
        // Cleared so that later tests in the collection do not reach a server that is already
        // disposed.
        Environment.SetEnvironmentVariable(InstallerServerUrlProvider.OverrideVariable, null);
        server.Dispose();
        Directory.Delete(root, true);
    }

    /// <summary>
    /// Sync reports the refusal wrapped in an AggregateException. The inner exception is what must
    /// be UnauthorizedAccessException.
    /// </summary>
    private static void AssertRefused(Action call)
        => Assert.IsType<UnauthorizedAccessException>(Assert.Throws<AggregateException>(call).InnerException);

    [Fact]
    public void ServerTargetSyncIsRefusedAfterTheActionAndASignedSignIn()
    {
        var factory = HttpNetworkClientFactoryProvider.Create(settings, ServiceProxyRegion.Europe);
        using (var packageManager = new PackageManager(settings, factory))
        {
            // The sync body is expected to carry this id.
            packageManager.NetworkClient.EnvironmentId = 5;
            AssertRefused(packageManager.Sync);
            // After the refusal no database is left behind.
            Assert.Null(packageManager.Database);
        }

        var requests = server.Requests.ToArray();
        // Exactly two requests: the sync goes out first, then a sign-in. No retry follows the
        // refused sign-in.
        Assert.Equal(2, requests.Length);

        var sync = requests[0];
        Assert.Equal("POST api/v1/sync", sync.Method + " " + sync.Route);
        Assert.Equal(5, (long)sync.Body!["EnvironmentId"]!);
        Assert.Equal("127.0.0.1", (string)sync.Body["ServerAddress"]!);

        // The sign-in carries the certificate's system and public key and a signature over the timestamp and body.
        var signIn = requests[1];
        Assert.Equal("POST api/v1/authentication", signIn.Method + " " + signIn.Route);
        Assert.Equal("42", signIn.Headers[WellKnownHeaders.SystemId]);
        Assert.Equal(42, (long)signIn.Body!["SystemId"]!);
        using var rsa = new RSACryptoServiceProvider();
        rsa.ImportCspBlob(Convert.FromBase64String(signIn.Headers[WellKnownHeaders.PublicKey]));
        // The signature covers the timestamp header text followed directly by the body as compact
        // JSON, in UTF-8. Any change to that order or formatting breaks verification.
        var signed = Encoding.UTF8.GetBytes(signIn.Headers[WellKnownHeaders.TimeStamp] + signIn.Body.ToString(Formatting.None));
        // SHA-256 with PKCS#1 padding has to match what the client signs with.
        Assert.True(rsa.VerifyData(signed, Convert.FromBase64String(signIn.Headers[WellKnownHeaders.Signature]), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1));
    }

    [Fact]
    public void LicencePageEnvironmentRequestSurfacesTheServersMessageUnwrapped()
    {
        using var packageManager = new PackageManager(settings, HttpNetworkClientFactoryProvider.Create(settings, ServiceProxyRegion.Europe));
        var action = new RequestAvailableEnvironmentsAction(packageManager.Certificate.SystemId, packageManager.Certificate.PrivateKey);

        // Unlike Sync, this call throws the refusal directly, not wrapped.
        var refusal = Assert.Throws<UnauthorizedAccessException>(() => packageManager.NetworkClient.SendWithReply<Configuration>(action, null));
        // The message names the authentication route even though the action itself was the GET
        // that went out first.
        Assert.Equal("The licence of system 42 is not accepted for POST api/v1/authentication.", refusal.Message);
        Assert.Equal("GET api/v1/environments", server.Requests.First().Method + " " + server.Requests.First().Route);
    }

    [Fact]
    public void CompanyClientsAndTheUploadSendTheirRoutesAndHeadersAndSurfaceTheRefusal()
    {
        var serverClients = HttpNetworkClientFactoryProvider.CreateInstallerServerHttpClientFactory(ServiceProxyRegion.Europe);
        var certificatePath = new CertificateFilePathProvider(settings);
        var company = Guid.NewGuid();
        var report = Guid.NewGuid();

        using (var reports = new CustomReportsCompanyClientFactory(serverClients, certificatePath).Create())
            AssertRefused(() => reports.Get(company, true, "10.1", "MSSQL"));
        using (var formReports = new CustomFormReportsCompanyClientFactory(serverClients, certificatePath).Create())
            AssertRefused(() => formReports.Get(company, report, new Version(2, 1), "10.1", "MSSQL"));
        using (var upload = new AccountingDataUploadClientFactory(serverClients, certificatePath).Create())
            AssertRefused(() => upload.PostAccountingDataUploadInfo(new AccountingDataUploadRequest()));

        // Sign-ins are filtered out, leaving only the action calls in the order they were made.
        var actions = server.Requests.Where(r => r.Route != "api/v1/authentication").ToArray();
        // The bool argument shows up as strict=true, and Version(2, 1) shows up in the path as
        // 2.1.
        Assert.Equal(new[] { "GET api/v1/reports/company?strict=true", $"GET api/v1/form-reports/company/{report}/2.1", "POST api/v1/AccountingDataUpload" },
            actions.Select(r => r.Method + " " + r.Route));
        Assert.All(actions.Take(2), r => Assert.Equal((company.ToString(), "10.1", "MSSQL"),
            (r.Headers[MonitorDeliveryHeaders.CompanyId], r.Headers[MonitorDeliveryHeaders.MonitorVersionId], r.Headers[MonitorDeliveryHeaders.MonitorDatabaseDialect])));
        // Unlike the two report clients, the upload sends no company header.
        Assert.False(actions[2].Headers.ContainsKey(MonitorDeliveryHeaders.CompanyId));
        // Six requests: three actions, each followed by one sign-in.
        Assert.Equal(6, server.Requests.Count);
    }
}
