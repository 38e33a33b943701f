/*
 * Declares the async custom report operations that the blocking company client wraps: listing,
 * fetching one version, and flagging a report installed or uninstalled.
 */
using Monitor.Installer.Server.v2.Client.Impl.Net;
using Monitor.Installer.Framework.CustomReports.Responses;

namespace Monitor.Installer.Server.v2.Client.Impl.CustomReports;

/// <summary>
/// Contains operations for "api/v1/reports/company".
/// </summary>
internal interface ICustomReportsCompanyHttpClient
{
    /// <summary>
    /// strict is passed through to the server as a query flag.
    /// </summary>
    Task<CustomReportListEntry[]> GetAsync(Guid companyId, bool strict, string monitorVersion, string monitorDatabaseDialect);
    Task<CustomReportResponse?> GetAsync(Guid companyId, Guid reportId, string version, string monitorVersion, string monitorDatabaseDialect);
    Task FlagInstalledAsync(Guid companyId, Guid reportId, string monitorVersion, string monitorDatabaseDialect);
    Task FlagUninstalledAsync(Guid companyId, Guid reportId, string monitorVersion, string monitorDatabaseDialect);
}
