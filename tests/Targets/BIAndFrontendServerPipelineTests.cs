/*
 * Runs the BI server and frontend server targets through their pipeline factories inside a
 * TargetHost. In the theories, the bool picks BI when true and frontend when false. Host builds
 * the host and a context for that target. Run executes a pipeline synchronously and returns its
 * result. The install test checks the step order and that a failing last step leaves no package
 * behind. The settings test runs the appsettings steps alone and reads the written JSON back. The
 * uninstall test checks the service calls and their order.
 */
using Monitor.Installer.Framework.General;
using Monitor.Installer.Framework.PackageManagement;
using Monitor.Installer.Framework.v2.Infrastructure;
using Monitor.Installer.Framework.v2.Pipelining;
using Monitor.Installer.WiX.Common;
using Monitor.Installer.WiX.Installer.BIServer;
using Monitor.Installer.WiX.Installer.FrontendServer;
using Newtonsoft.Json.Linq;
using BI = Monitor.Installer.WiX.Installer.BIServer.Steps;
using Frontend = Monitor.Installer.WiX.Installer.FrontendServer.Steps;

namespace Monitor.Tests.Targets;

public class BIAndFrontendServerPipelineTests
{
    /// <summary>
    /// Shared by both contexts: the settings test expects the address "localhost" inside the server
    /// URLs written from it.
    /// </summary>
    private static readonly ServerInformation Server = new() { Address = "localhost", EnvironmentId = 3 };

    /// <summary>
    /// Returns a host for the chosen target and a context with port 9443 and a certificate subject;
    /// for BI it also picks PostgreSQL on host "db", port 5433, which the settings test reads back.
    /// With a null installation the package directory and licence stay null and the folder is a new
    /// temp directory that the caller deletes.
    /// </summary>
    private static (TargetHost, IInstallationContext) Host(bool bi, OfflineInstallation installation, bool uninstall)
    {
        var host = bi
            ? new TargetHost(new BIServerInstaller(), InstallationTargetType.BIServer, uninstall)
            : new TargetHost(new FrontendServerInstaller(), InstallationTargetType.FrontendServer, uninstall);
        host.PackageManagers.PackageDirectory = installation?.Packages;
        IInstallationContext context = bi
            ? new BIServerInstallationContext { SelectedServer = Server, BIServerPort = 9443, Certificate = new SSLCertificate { Subject = "CN=bi" }, BIDatabaseEngine = BIDatabaseEngine.PostgreSql, PostgreSqlDatabaseHost = "db", PostgreSqlPort = 5433 }
            : new FrontendServerInstallationContext { SelectedServer = Server, WebServerPort = 9443, Certificate = new SSLCertificate { Subject = "CN=fe" } };
        // The null-conditional operators let the settings and uninstall tests pass no installation
        // at all.
        context.InstallationFolder = installation?.Folder ?? Directory.CreateTempSubdirectory("monitor-target-").FullName;
        context.LicensePath = installation?.Licence;
        return (host, context);
    }

    /// <summary>
    /// WaitForResult blocks until the asynchronous pipeline finishes, so the caller sees every step
    /// result.
    /// </summary>
    private static IPipelineResult Run(TargetHost host, IPipeline pipeline, IInstallationContext context)
        => pipeline.ExecuteAsync(context, new DummyPipelineReporter()).WaitForResult();

    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public void Install_puts_the_package_in_place_and_rolls_it_back_when_the_windows_registry_cannot_record_it(bool bi)
    {
        // Product id and folder are what OfflineInstallation writes into its package and database;
        // 33 is also the BIServer identifier stored in that database.
        var (productId, folder) = bi ? (33L, "MONITOR BI Server") : (34L, "MONITOR Frontend Server");
        using var installation = new OfflineInstallation(productId, folder, "server.exe", bi);
        var (host, context) = Host(bi, installation, false);
        // Using declarations unwind in reverse, so the host's container is disposed before the
        // installation deletes its folder.
        using var _ = host;

        var pipeline = bi ? host.Resolve<BI.Install.Factory.IBIServerInstallPipelineFactory>().Create() : host.Resolve<Frontend.Install.Factory.IFrontendServerInstallPipelineFactory>().Create();
        var result = Run(host, pipeline, context);

        // Exactly one package manager was requested, with the context's server address, the
        // installation folder as root and the Bootstrap level; the factory records these settings
        // as the installer gave them.
        var settings = Assert.Single(host.PackageManagers.Settings);
        Assert.Equal(("localhost", installation.Folder, InitializationLevel.Bootstrap), (settings.ServerAddress, settings.RootFolder, settings.InitializationLevel));
        // The list ends at InstallPackageStep, so no step after it reported a result, and that
        // step ends in Error.
        Assert.Equal(new[] { "CreateInstallationFolderStep", "SynchronizeDatabaseAndCertificateStep", "InstallPackageStep" }, result.StepResults.Select(r => r.StepType.Name));
        Assert.Equal(StepCompletionStatus.Error, result.StepResults.Last().Status);
        // The package was installed (its progress went over the link), then the rollback took it away again.
        Assert.NotEmpty(host.Link.Progress);
        // Both the package file and the installed mark in the database are gone, and the service
        // adapter recorded no calls.
        Assert.False(File.Exists(Path.Combine(installation.Folder, folder, "server.exe")));
        Assert.False(installation.IsMarkedInstalled(productId));
        Assert.Empty(host.Services.Calls);
    }

    [Fact]
    public void The_settings_steps_write_the_contexts_endpoint_server_and_database()
    {
        // Both contexts get their own temp folder and no licence; the test deletes both folders
        // itself at the end.
        var (biHost, bi) = Host(true, null, false);
        var (feHost, fe) = Host(false, null, false);
        using var _ = biHost;
        using var __ = feHost;
        // The steps write into the product folder under the installation folder, so it must exist
        // first.
        Directory.CreateDirectory(Path.Combine(bi.InstallationFolder, "MONITOR BI Server"));
        Directory.CreateDirectory(Path.Combine(fe.InstallationFolder, "MONITOR Frontend Server"));

        // Each step is resolved from its own container and executed alone, with an empty
        // PipelineResult and null as the last argument, outside any pipeline.
        Assert.Equal(StepCompletionStatus.Completed, biHost.Resolve<BI.Install.ApplyAppsettingsStep>().Execute(bi, new PipelineResult(), null));
        Assert.Equal(StepCompletionStatus.Completed, feHost.Resolve<Frontend.Install.ApplyAppsettingsStep>().Execute(fe, new PipelineResult(), null));

        var biSettings = JObject.Parse(File.ReadAllText(Path.Combine(bi.InstallationFolder, "MONITOR BI Server", "appsettings.production.json")));
        // The URL carries the context's port 9443 and no host name; the certificate subject is the
        // context's "CN=bi".
        Assert.Equal("https://:::9443", (string)biSettings["Kestrel"]["Endpoints"]["HttpsInlineCertStore"]["Url"]);
        Assert.Equal("CN=bi", (string)biSettings["Kestrel"]["Endpoints"]["HttpsInlineCertStore"]["Certificate"]["Subject"]);
        // The API URL is built from SelectedServer.Address with port 8001, which neither context
        // sets.
        Assert.Equal("https://localhost:8001", (string)biSettings["Monitor"]["ApiURL"]);
        Assert.Equal(("db", "5433"), ((string)biSettings["Database"]["Postgres"]["Host"], (string)biSettings["Database"]["Postgres"]["Port"]));

        var feSettings = JObject.Parse(File.ReadAllText(Path.Combine(fe.InstallationFolder, "MONITOR Frontend Server", "appsettings.json")));
        Assert.Equal("https://:::9443", (string)feSettings["Kestrel"]["Endpoints"]["HttpsInlineCertStore"]["Url"]);
        Assert.Equal("https://localhost:8001", (string)feSettings["AppSettings"]["MonitorServerUrl"]);
        // The proxy destination is the same server URL with a trailing slash.
        Assert.Equal("https://localhost:8001/", (string)feSettings["ReverseProxy"]["Clusters"]["ms"]["Destinations"]["ms1"]["Address"]);
        // Every route's ClusterId must name a cluster defined in the same file.
        Assert.All(((JObject)feSettings["ReverseProxy"]["Routes"]).Properties(), route => Assert.NotNull(feSettings["ReverseProxy"]["Clusters"][(string)route.Value["ClusterId"]]));

        Directory.Delete(bi.InstallationFolder, true);
        Directory.Delete(fe.InstallationFolder, true);
    }

    /// <summary>
    /// The service name differs per target: the BI one is the product folder name with spaces, the
    /// frontend one a single word.
    /// </summary>
    [Theory]
    [InlineData(true, "MONITOR BI Server")]
    [InlineData(false, "MonitorFrontendServer")]
    public void Uninstall_stops_and_removes_the_service_before_the_registry_step(bool bi, string service)
    {
        // Uninstall needs no package, so the host gets no installation and the context only a temp
        // folder.
        var (host, context) = Host(bi, null, true);
        using var _ = host;

        var pipeline = bi ? host.Resolve<BI.Uninstall.Factory.IBIServerUninstallPipelineFactory>().Create() : host.Resolve<Frontend.Uninstall.Factory.IFrontendServerUninstallPipelineFactory>().Create();
        var result = Run(host, pipeline, context);

        // Exactly two steps ran, and the service was stopped and then uninstalled, in that order.
        Assert.Equal(new[] { "RemoveServiceStep", "UninstalledStep" }, result.StepResults.Select(r => r.StepType.Name));
        Assert.Equal(new[] { $"stop {service}", $"uninstall {service}" }, host.Services.Calls);
        Directory.Delete(context.InstallationFolder, true);
    }
}
