/*
 * Runs the client and server installers through Execute against local servers that refuse the
 * licence, and checks what each leaves behind. Each test instance gets its own temp root holding a
 * freshly signed licence file, deleted again on Dispose. Execute builds a TargetHost, hands the
 * context to its link and runs the installer, passing the link out so the caller can inspect it
 * after the host is gone. The nested classes inherit this setup and sit in collections named after
 * the environment variable each one sets, so tests that share a variable do not run at the same
 * time.
 */
using System.Security.Cryptography;
using Monitor.Installer.Framework.General;
using Monitor.Installer.Framework.InstallationEnvironment;
using Monitor.Installer.Framework.PackageManagement;
using Monitor.Installer.Framework.v2.Infrastructure;
using Monitor.Installer.Server.StandIn;
using Monitor.Installer.Server.v2.Client.Impl;
using Monitor.Installer.Server.v2.StandIn;
using Monitor.Installer.WiX.Common;
using Monitor.Installer.WiX.Installer.Client;
using Monitor.Installer.WiX.Installer.Server;

namespace Monitor.Tests.Targets;

public class ClientAndServerInstallerTests : IDisposable
{
    /// <summary>
    /// Field initializers run before the constructor, so the root exists when the licence is
    /// written into it.
    /// </summary>
    private readonly string root = Directory.CreateTempSubdirectory("monitor-installer-").FullName;
    private string Folder => Path.Combine(root, "install");
    private string Licence => Path.Combine(root, "licence.rsa");

    public ClientAndServerInstallerTests()
    {
        // A throwaway key: the stand-ins refuse every request whatever signs it.
        using var rsa = new RSACryptoServiceProvider(1024);
        // The same exported key blob both builds the certificate and signs the saved file.
        var key = rsa.ExportCspBlob(true);
        new Certificate(42, key).SaveToFile(Licence, key);
    }

    public void Dispose() => Directory.Delete(root, true);

    /// <summary>
    /// The installer passed here is the one TargetHost already initialized and registered. The host
    /// is disposed when Execute returns or throws; the link's lists stay readable afterwards.
    /// </summary>
    private static int Execute(InstallerBase installer, InstallationTargetType target, IInstallationContext context, out FakeCommunicationLink link)
    {
        using var host = new TargetHost(installer, target, false);
        host.Link.Context = context;
        link = host.Link;
        return installer.Execute(host.Bootstrapper);
    }

    [Collection("DEBUGMONITORINSTALLPORT")]
    public class Client : ClientAndServerInstallerTests
    {
        [Fact]
        public void The_client_install_reaches_the_installer_server_is_refused_and_leaves_neither_certificate_nor_database()
        {
            // The installer finds this server through DEBUGMONITORINSTALLPORT, set from the port
            // the server reports.
            using var server = new LicenceRefusingServer(0);
            Environment.SetEnvironmentVariable("DEBUGMONITORINSTALLPORT", server.Port.ToString());
            var context = new ClientInstallationContext { InstallationFolder = Folder, LicensePath = Licence, SelectedServer = new ServerInformation { Address = "localhost", EnvironmentId = 5 } };

            // Assigned null first because the out assignment happens inside the lambda; Execute
            // sets it before the installer runs, so it is set even after the throw.
            FakeCommunicationLink link = null;
            Assert.Throws<UnauthorizedAccessException>(() => Execute(new ClientInstaller(), InstallationTargetType.Client, context, out link));

            // The refusal is written to the link's log as well as thrown.
            Assert.Contains(link.Log, l => l.Contains("UnauthorizedAccessException"));
            // The folder was created, but no file at all lies directly in it.
            Assert.True(Directory.Exists(Folder));
            Assert.Empty(Directory.GetFiles(Folder));
        }
    }

    [Collection("DEBUGMONITORINSTALLSERVERV2")]
    public class Server : ClientAndServerInstallerTests
    {
        [Theory]
        [InlineData(EnvironmentSelectionPolicy.UseExisting)]
        [InlineData(EnvironmentSelectionPolicy.CreateAlways)]
        public void The_server_install_copies_the_licence_sets_up_the_environment_and_is_refused(EnvironmentSelectionPolicy policy)
        {
            using var server = new LicenceRefusingHttpServer(0);
            // Points the installer at the local server; the finally block clears the variable even
            // when the assertion fails.
            Environment.SetEnvironmentVariable(InstallerServerUrlProvider.OverrideVariable, server.BaseAddress);
            var context = new ServerInstallationContext
            {
                InstallationFolder = Folder,
                LicensePath = Licence,
                EnvironmentSelectionPolicy = policy,
                SelectedEnvironment = new EnvironmentInformation { Id = 5 },
                SelectedEnvironmentType = EnvironmentType.Test
            };

            try
            {
                // The refusal may come directly or wrapped one level deep, so both shapes are
                // accepted.
                var refusal = Assert.ThrowsAny<Exception>(() => Execute(new ServerInstaller(), InstallationTargetType.Server, context, out _));
                Assert.IsType<UnauthorizedAccessException>(refusal.InnerException ?? refusal);
            }
            finally
            {
                Environment.SetEnvironmentVariable(InstallerServerUrlProvider.OverrideVariable, null);
            }

            // The licence was copied as certificate.rsa before the refusal.
            Assert.True(File.Exists(Path.Combine(Folder, "certificate.rsa")));
            // An existing environment is synchronized; a new one is asked of the server first.
            var first = server.Requests.First();
            if (policy == EnvironmentSelectionPolicy.UseExisting)
                Assert.Equal(("POST api/v1/sync", 5L), (first.Method + " " + first.Route, (long)first.Body!["EnvironmentId"]!));
            else
                Assert.Equal("POST api/v1/environments", first.Method + " " + first.Route);
        }
    }
}
