/*
 * Declares the settings shared across a BI server installation: the discovery service, the
 * discovered servers and the chosen one, the updater and BI server ports and HTTPS flags, an
 * optional certificate, a service account, the database engine, and separate host, name,
 * credential and port groups for PostgreSQL and SQL Server.
 */
using Monitor.Installer.Framework.Network;
using Monitor.Installer.Framework.v2.Infrastructure;
using Monitor.Installer.WiX.Common;

namespace Monitor.Installer.WiX.Installer.BIServer;

public interface IBIServerInstallationContext : IInstallationContext
{
    /// <summary>
    /// This is the only member without a setter, so the implementing class supplies the discovery
    /// service, while any holder of the context can assign every other value.
    /// </summary>
    public IServerAutoDiscoveryService AutoDiscoveryService { get; }
    public Monitor.Installer.Framework.General.SSLCertificate? Certificate { get; set; }
    public ServerInformation? SelectedServer { get; set; }
    public ServerInformation[]? Servers { get; set; }
    public int UpdaterPort { get; set; }
    public bool UseAutomaticDiscovery { get; set; }
    public int BIServerPort { get; set; }
    public bool UseHttpsForBIServer { get; set; }
    public bool UseHttpsForUpdater { get; set; }
    public BIDatabaseEngine BIDatabaseEngine { get; set; }
    public string? UpdaterAddress { get; set; }
    public string? ServiceUserName { get; set; }
    public string? ServicePassword { get; set; }
    public string? PostgreSqlDatabaseHost { get; set; }
    public string? PostgreSqlDatabaseName { get; set; }
    public string? PostgreSqlUsername { get; set; }
    public string? PostgreSqlUserPassword { get; set; }
    public int PostgreSqlPort { get; set; }
    public string? MssqlDatabaseHost { get; set; }
    public string? MssqlDatabaseName { get; set; }
    public string? MssqlUsername { get; set; }
    public string? MssqlUserPassword { get; set; }
    public int MssqlPort { get; set; }
}
