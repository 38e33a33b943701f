/*
 * Drives the web server installer through Execute in a TargetHost that uses an OfflineInstallation
 * of product 25. It checks the files, configuration, netsh commands, service calls and registry
 * values an install produces. It also checks that uninstalling, or a service that cannot be
 * installed, takes them back. Host builds a host with the installation's package directory and a
 * full context, and can seed the registry from an earlier host. Run initializes a new installer
 * against that host's bootstrapper and returns the exit code of Execute. Each test instance gets a
 * fresh installation, deleted on Dispose.
 */
using System.Xml.Linq;
using Monitor.Installer.Framework.General;
using Monitor.Installer.Framework.PackageManagement;
using Monitor.Installer.Framework.Service;
using Monitor.Installer.WiX.Common;
using Monitor.Installer.WiX.Installer.WebServer;

namespace Monitor.Tests.Targets;

public class WebServerInstallerTests : IDisposable
{
    /// <summary>
    /// The package holds only the service host executable, inside the product folder.
    /// </summary>
    private readonly OfflineInstallation installation = new(25, "MONITOR Web Server", "Monitor.Web.ServiceHost.exe", false);

    public void Dispose() => installation.Dispose();

    private TargetHost Host(bool uninstall, FakeRegistryAdapter registry = null)
    {
        var host = new TargetHost(new WebServerInstaller(), InstallationTargetType.WebServer, uninstall);
        host.PackageManagers.PackageDirectory = installation.Packages;
        // Copying the values carries the install's registry entries, such as WebServerInstallDir,
        // into the uninstall host.
        if (registry != null)
            foreach (var value in registry.Values)
                host.Registry.Values[value.Key] = value.Value;
        // The user name holds a double quote: the netsh command below expects it removed, while
        // the service install gets it unchanged.
        host.Link.Context = new WebServerInstallationContext
        {
            InstallationFolder = installation.Folder,
            LicensePath = installation.Licence,
            SelectedServer = new ServerInformation { Address = "localhost", EnvironmentId = 3 },
            WebServerPort = 8443,
            Certificate = new SSLCertificate { Thumbprint = "AB12" },
            WebServerUserName = "svc\"web",
            WebServerPassword = "secret"
        };
        return host;
    }

    /// <summary>
    /// A second installer, separate from the one TargetHost registered, is initialized against the
    /// same bootstrapper; 0 means success in these tests.
    /// </summary>
    private static int Run(TargetHost host, bool uninstall)
    {
        var installer = new WebServerInstaller();
        installer.Initialize(host.Bootstrapper, uninstall);
        return installer.Execute(host.Bootstrapper);
    }

    [Fact]
    public void Install_then_uninstall_binds_configures_and_registers_the_service_and_takes_it_all_back()
    {
        FakeRegistryAdapter registry;
        using (var host = Host(false))
        {
            Assert.Equal(0, Run(host, false));

            var settings = Assert.Single(host.PackageManagers.Settings);
            // The package manager was asked for the context's server address and the web server
            // target type.
            Assert.Equal(("localhost", InstallationTargetType.WebServer), (settings.ServerAddress, settings.TargetType));
            Assert.True(installation.IsMarkedInstalled(25));
            Assert.True(File.Exists(Path.Combine(installation.Folder, "certificate.rsa")));

            var serverPath = Path.Combine(installation.Folder, "MONITOR Web Server");
            Assert.True(File.Exists(Path.Combine(serverPath, "Monitor.Web.ServiceHost.exe")));
            // Both host configurations get the same settings: a ServerUrl containing the server
            // address, HTTPS on, and the context's port 8443.
            foreach (var hostName in new[] { "ServiceHost", "ConsoleHost" })
            {
                var values = XDocument.Load(Path.Combine(serverPath, $"Monitor.Web.{hostName}.dll.config")).Descendants("add")
                    .ToDictionary(e => e.Attribute("key")!.Value, e => e.Attribute("value")!.Value);
                Assert.Contains("localhost", values["ServerUrl"]);
                Assert.Equal(("True", "8443"), (values["HostWithHttps"], values["Port"]));
            }

            // Each binding is deleted before it is added, with the URL reservation first and then
            // the SSL binding.
            Assert.Equal(new[]
            {
                "netsh http delete urlacl url=https://+:8443/",
                "netsh http add urlacl url=https://+:8443/ user=\"svcweb\"",
                "netsh http delete sslcert ipport=0.0.0.0:8443",
                "netsh http add sslcert ipport=0.0.0.0:8443 certhash=AB12 appid={10d25e51-9071-4475-be9b-d15c51e71dc1}"
            }, host.Processes.Commands);
            // Any old service is stopped and uninstalled first, then the new one is installed with
            // the raw user name and started.
            Assert.Equal(new[]
            {
                "stop-and-uninstall MonitorWebServer",
                $"install {Path.Combine(serverPath, "Monitor.Web.ServiceHost.exe")} as svc\"web MonitorWebServer",
                "start MonitorWebServer"
            }, host.Services.Calls);
            // The registry keeps the installation folder, which the uninstall run below depends
            // on.
            Assert.Equal(installation.Folder, host.Registry.ReadStringKey("WebServerInstallDir"));
            registry = host.Registry;
        }

        // Uninstall has no link context: folder from the registry, port and HTTPS from the
        // installed configuration, so it removes the very bindings the install made.
        using (var host = Host(true, registry))
        {
            // Clears the context Host set, so the uninstall runs with no context at all.
            host.Link.Context = null;
            Assert.Equal(0, Run(host, true));

            Assert.Empty(host.Registry.Values);
            Assert.Equal(new[] { "stop MonitorWebServer", "uninstall MonitorWebServer" }, host.Services.Calls);
            // The SSL binding is removed before the URL reservation, the reverse of the install
            // order.
            Assert.Equal(new[] { "netsh http delete sslcert ipport=0.0.0.0:8443", "netsh http delete urlacl url=https://+:8443/" }, host.Processes.Commands);
            Assert.False(Directory.Exists(installation.Folder));
        }
    }

    [Fact]
    public void A_service_that_cannot_be_installed_rolls_the_install_back_and_fails()
    {
        using var host = Host(false);
        // Only Install fails; the earlier steps succeed, so there is work to roll back.
        host.Services.InstallExitCode = ScExitCode.InvalidAccountNameOrPassword;

        Assert.NotEqual(0, Run(host, false));

        // Skip(4) passes over the four install commands, so these deletes must come after them,
        // during the rollback.
        Assert.Contains("netsh http delete sslcert ipport=0.0.0.0:8443", host.Processes.Commands.Skip(4));
        Assert.Contains("netsh http delete urlacl url=https://+:8443/", host.Processes.Commands.Skip(4));
        Assert.Empty(host.Registry.Values);
        Assert.False(Directory.Exists(installation.Folder));
    }
}
