using Monitor.Installer.Server.v2.Client.Impl.Net;
using Monitor.Installer.Framework.CustomFormReports.Responses;

namespace Monitor.Installer.Server.v2.Client.Impl.CustomFormReports;

/// <summary>
/// Contains operations for "api/v1/form-reports/company".
/// </summary>
internal interface ICustomFormReportsCompanyHttpClient
{
    /// <summary>
    /// Gets a list of available custom form reports.
    /// </summary>
    /// <param name="companyId"></param>
    /// <param name="monitorVersion"></param>
    /// <param name="monitorDatabaseDialect"></param>
    /// <returns></returns>
    Task<CustomFormReportListResponse> GetAsync(Guid companyId, string monitorVersion, string monitorDatabaseDialect);

    /// <summary>
    /// Gets a specific custom form report for the given company
    /// </summary>
    /// <param name="companyId"></param>
    /// <param name="reportId"></param>
    /// <param name="reportVersion"></param>
    /// <param name="monitorVersion"></param>
    /// <param name="monitorDatabaseDialect"></param>
    /// <returns></returns>
    Task<CustomFormReportResponse> GetAsync(Guid companyId, Guid reportId, Version reportVersion, string monitorVersion, string monitorDatabaseDialect);
}
