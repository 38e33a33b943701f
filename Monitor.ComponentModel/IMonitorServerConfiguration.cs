namespace Monitor.ComponentModel;

/// <summary>
/// Server-wide settings. Members with only a getter cannot be changed through this interface; the
/// rest can be written at runtime by any holder of it.
/// </summary>
public interface IMonitorServerConfiguration
{
    /// <summary>
    /// Enables or disables the message queue functionality
    /// </summary>
    bool EnableMessageQueue { get; set; }

    /// <summary>
    /// Enables or disables the initialization of displays
    /// </summary>
    bool InitDisplays { get; set; }

    /// <summary>
    /// Both sync intervals are in minutes, while QueryTimeout and ApiClientTimeout below are in
    /// seconds.
    /// </summary>
    int LicenseSyncTimeInMinutes { get; set; }

    int CustomizedReportSyncTimeInMinutes { get; set; }

    /// <summary>
    /// Read-only, as is NumberOfSchedulerThreads, so parallelism cannot be changed through this
    /// interface.
    /// </summary>
    int NumberOfParallelDatabaseMigrations { get; }

    int NumberOfSchedulerThreads { get; }

    string LogFile { get; set; }

    /// <summary>
    /// Held as text, so nothing here restricts it to a fixed set of levels.
    /// </summary>
    string LogLevel { get; set; }

    string MonitorNewsUrl { get; set; }

    bool LogMultiRecordSql { get; set; }

    bool LogSql { get; set; }

    bool LogToConsole { get; set; }

    bool LogPatches { get; set; }

    string MessageQueueHostName { get; set; }

    string MessageQueueNamespace { get; set; }

    string MessageQueuePassword { get; set; }

    string MessageQueueUserName { get; set; }

    string BidDatabaseName { get; set; }

    string SysDatabaseName { get; set; }

    /// <summary>
    /// Enables or disables the showing of phrase identifiers on screen when viewing the user interface
    /// </summary>
    bool ShowPhraseIds { get; set; }

    /// <summary>
    /// Enables or disables usage of the automatic discovery functionality in the datastore
    /// Enabled by default
    /// </summary>
    bool UseAutoDiscovery { get; set; }

    /// <summary>
    /// Enables or disables the functionality to cache displays on the web server
    /// </summary>
    bool UseDisplayCache { get; set; }

    /// <summary>
    /// Enables or disables all search indexing
    /// </summary>
    bool DisableSearchIndexing { get; }

    /// <summary>
    /// The time when a nightly garbage compaction will run, in the format HH:mm, sample 05:30
    /// If input string does not match the format, no compaction will be performed
    /// By default no nightly garbage compaction is performed
    /// </summary>
    string GarbageCollectorCompactTime { get; }

    /// <summary>
    /// Number of seconds to wait for a command to complete before terminating
    /// </summary>
    int QueryTimeout { get; set; }

    /// <summary>
    /// Number of seconds to wait for an API client before timing out, by default 60
    /// </summary>
    int ApiClientTimeout { get; set; }

    /// <summary>
    /// Brute force protection enabled for server. Banning ip-address if too many failed login attempts after before confirmation login
    /// </summary>
    bool BruteForceProtection { get; set; }

    /// <summary>
    /// Enables or disables the features for showing notifications in the user interface
    /// </summary>
    bool TestEnvironment { get; set; }

    /// <summary>
    /// Disables the backup warning-banner
    /// </summary>
    bool DisableBackupWarningBanner { get; }

    /// <summary>
    /// Read-only, unlike most settings here.
    /// </summary>
    int ServerPortNumber { get; }
}
