using Monitor.Installer.Framework.CustomReports.Responses;
using Monitor.Installer.Framework.CustomFormReports.Responses;

namespace Monitor.Installer.Server.v2.Client;

/// <summary>
/// Defines a company client for custom form reports.
/// </summary>
public interface ICustomFormReportsCompanyClient : IDisposable
{
    /// <summary>
    /// Gets a list of all custom reports for the specified company that are currently available for the specified monitor version.
    /// </summary>
    /// <param name="companyId"></param>
    /// <param name="monitorVersion"></param>
    /// <param name="monitorDatabaseDialect"></param>
    /// <returns></returns>
    CustomFormReportListResponse Get(Guid companyId, string monitorVersion, string monitorDatabaseDialect);

    /// <summary>
    /// Gets a specific custom report for a companyId.
    /// </summary>
    /// <param name="companyId"></param>
    /// <param name="reportId"></param>
    /// <param name="version"></param>
    /// <param name="monitorVersion"></param>
    /// <param name="monitorDatabaseDialect"></param>
    /// <returns></returns>
    CustomFormReportResponse Get(Guid companyId, Guid reportId, Version version, string monitorVersion, string monitorDatabaseDialect);
}
