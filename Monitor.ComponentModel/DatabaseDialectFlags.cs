using System;

namespace Monitor
{
    /// <summary>
    /// A set of database dialects (e.g. the dialects a report supports): one bit per
    /// MonitorDatabaseDialect, None when no dialect is named.
    /// </summary>
    [Flags]
    public enum DatabaseDialectFlags
    {
        None = 0,
        SqlAnywhere = 1,
        MicrosoftSqlServer = 2,
        PostgreSql = 4,
    }
}
