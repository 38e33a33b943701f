/*
 * Holds every choice made across the BI server installer pages, read and written by their view
 * models. Only the server list, server address, selected server and discovery flag carry
 * DataMember. Ports, database settings and passwords do not. The constructor enables HTTPS and
 * seeds the default ports, and the environment id comes from the selected server.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using Monitor.Installer.Framework.General;
using Monitor.Installer.Framework.Network;
using Monitor.Installer.Framework.v2.Infrastructure;
using Monitor.Installer.WiX.Common;

namespace Monitor.Installer.WiX.Installer.BIServer;

public class BIServerInstallationContext : InstallationContext, IBIServerInstallationContext
{
    private static readonly int s_defaultBIServerHttpsPort = 443;
    private static readonly int s_defaultBIServerHttpPort = 80;

    [DataMember] public ServerInformation[] Servers { get; set; }

    [DataMember] public string ServerAddress { get; set; }

    [DataMember] public ServerInformation SelectedServer { get; set; }

    [DataMember] public bool UseAutomaticDiscovery { get; set; }

    public int BIServerPort { get; set; }

    public bool UseHttpsForBIServer { get; set; }

    public bool UseHttpsForUpdater { get; set; }

    public IServerAutoDiscoveryService AutoDiscoveryService { get; internal set; }

    public SSLCertificate Certificate { get; set; }

    public int UpdaterPort { get; set; }

    public string UpdaterAddress { get; set; }

    public string ServiceUserName { get; set; }

    public string ServicePassword { get; set; }
    
    public BIDatabaseEngine BIDatabaseEngine { get; set; }
    
    public string PostgreSqlDatabaseHost { get; set; }
    public string PostgreSqlDatabaseName { get; set; }
    public string PostgreSqlUsername { get; set; }
    public string PostgreSqlUserPassword { get; set; }
    public int PostgreSqlPort { get; set; }
    
    public string MssqlDatabaseHost { get; set; }
    public string MssqlDatabaseName { get; set; }
    public string MssqlUsername { get; set; }
    public string MssqlUserPassword { get; set; }
    public int MssqlPort { get; set; }

    /// <summary>
    /// Zero when no server is selected.
    /// </summary>
    public override long EnvironmentId => SelectedServer?.EnvironmentId ?? 0;

    public BIServerInstallationContext()
    {
        UseHttpsForBIServer = true;
        // Must run after HTTPS is set, because the default follows that flag: true gives 443 and
        // false gives 80.
        BIServerPort = GetDefaultBIServerPort();
        UpdaterPort = 8007;
        PostgreSqlPort = 5432;
        MssqlPort = 1433;
    }

    /// <summary>
    /// Only computes a value from the current flag. It does not change BIServerPort, so toggling
    /// HTTPS later leaves the port as it was.
    /// </summary>
    public int GetDefaultBIServerPort()
    {
        return UseHttpsForBIServer ? s_defaultBIServerHttpsPort : s_defaultBIServerHttpPort;
    }

    protected override string GetSuggestedDefaultInstallationFolder()
    {
        // Resolves to the Program Files folder for the process bitness, and two fixed folder names
        // are appended beneath it.
        var platformFolder = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);

        return Path.Combine(
            platformFolder, "Example Vendor", "Example BI Server");
    }
}
