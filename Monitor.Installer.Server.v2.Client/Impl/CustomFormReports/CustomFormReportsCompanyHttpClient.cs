using Monitor.Installer.Framework.CustomFormReports.Responses;
using Monitor.Installer.Server.v2.Client.Impl.Net;

namespace Monitor.Installer.Server.v2.Client.Impl.CustomFormReports;

/// <summary>
/// Implementation of <see cref="ICustomFormReportsCompanyHttpClient"/>.
/// </summary>
internal class CustomFormReportsCompanyHttpClient : ICustomFormReportsCompanyHttpClient
{
    private readonly IHttpClient httpClient;

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="httpClient"></param>
    public CustomFormReportsCompanyHttpClient(IHttpClient httpClient)
    {
        this.httpClient = httpClient;
    }

    /// <summary>
    /// Gets a list of custom form reports for the given company.
    /// </summary>
    /// <param name="companyId"></param>
    /// <param name="monitorVersion"></param>
    /// <param name="monitorDatabaseDialect"></param>
    /// <returns></returns>
    public Task<CustomFormReportListResponse> GetAsync(Guid companyId, string monitorVersion, string monitorDatabaseDialect)
    {
        // The route takes no query parameters. The company, version and dialect are sent only as
        // headers.
        return this.httpClient.GetAsync<CustomFormReportListResponse>("api/v1/form-reports/company", companyId: companyId, monitorVersion: monitorVersion, monitorDbDialect: monitorDatabaseDialect);
    }

    /// <summary>
    /// Gets a specific custom form report for the given company
    /// </summary>
    /// <param name="companyId"></param>
    /// <param name="reportId"></param>
    /// <param name="version"></param>
    /// <param name="monitorVersion"></param>
    /// <param name="monitorDatabaseDialect"></param>
    /// <returns></returns>
    public Task<CustomFormReportResponse> GetAsync(Guid companyId, Guid reportId, Version version, string monitorVersion, string monitorDatabaseDialect)
    {
        // Version.ToString renders only the components that were set, e.g. new Version(2, 1)
        // becomes ".../2.1" and new Version(2, 1, 0) becomes ".../2.1.0".
        return this.httpClient.GetAsync<CustomFormReportResponse>($"api/v1/form-reports/company/{reportId}/{version}", companyId: companyId, monitorVersion: monitorVersion, monitorDbDialect: monitorDatabaseDialect);
    }
}
