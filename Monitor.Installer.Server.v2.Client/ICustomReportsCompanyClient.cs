using Monitor.Installer.Framework.CustomReports.Responses;

namespace Monitor.Installer.Server.v2.Client;

/// <summary>
/// Defines a company client for custom reports.
/// </summary>
public interface ICustomReportsCompanyClient : IDisposable
{
    /// <summary>
    /// Gets a list of all custom reports for the specified company that are currently available for the specified monitor version.
    /// </summary>
    /// <param name="companyId"></param>
    /// <param name="strict"></param>
    /// <param name="monitorVersion"></param>
    /// <param name="monitorDatabaseDialect"></param>
    /// <returns></returns>
    CustomReportListEntry[] Get(Guid companyId, bool strict, string monitorVersion, string monitorDatabaseDialect);

    /// <summary>
    /// Gets a specific custom report for a company.
    /// </summary>
    /// <param name="companyId"></param>
    /// <param name="reportId"></param>
    /// <param name="reportVersion"></param>
    /// <param name="monitorVersion"></param>
    /// <param name="monitorDatabaseDialect"></param>
    /// <returns></returns>
    CustomReportResponse? Get(Guid companyId, Guid reportId, string reportVersion, string monitorVersion, string monitorDatabaseDialect);

    /// <summary>
    /// Flags a custom report as installed.
    /// </summary>
    /// <param name="companyId"></param>
    /// <param name="reportId"></param>
    /// <param name="monitorVersion"></param>
    /// <param name="monitorDatabaseDialect"></param>
    void FlagInstalled(Guid companyId, Guid reportId, string monitorVersion, string monitorDatabaseDialect);

    /// <summary>
    /// Flags a custom report as uninstalled.
    /// </summary>
    /// <param name="companyId"></param>
    /// <param name="reportId"></param>
    /// <param name="monitorVersion"></param>
    /// <param name="monitorDatabaseDialect"></param>
    void FlagUninstalled(Guid companyId, Guid reportId, string monitorVersion, string monitorDatabaseDialect);
}
