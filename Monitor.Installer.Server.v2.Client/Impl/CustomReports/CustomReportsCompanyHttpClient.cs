/*
 * Maps custom report operations onto REST calls under the reports company route, passing company
 * id, Monitor version and database dialect with each request.
 */
using Monitor.Installer.Framework.CustomReports.Responses;
using Monitor.Installer.Server.v2.Client.Impl.Net;

namespace Monitor.Installer.Server.v2.Client.Impl.CustomReports;

internal class CustomReportsCompanyHttpClient : ICustomReportsCompanyHttpClient
{
    private readonly IHttpClient httpClient;

    public CustomReportsCompanyHttpClient(IHttpClient httpClient)
    {
        this.httpClient = httpClient;
    }

    public Task FlagInstalledAsync(Guid companyId, Guid reportId, string monitorVersion, string monitorDatabaseDialect)
    {
        // Marking a report installed is a PUT with no body on the report's own route; a DELETE on
        // the same route marks it uninstalled.
        return this.httpClient.PutAsync($"api/v1/reports/company/{reportId}", null, companyId, monitorVersion, monitorDatabaseDialect);
    }

    public Task FlagUninstalledAsync(Guid companyId, Guid reportId, string monitorVersion, string monitorDatabaseDialect)
    {
        return this.httpClient.DeleteAsync($"api/v1/reports/company/{reportId}", null, companyId, monitorVersion, monitorDatabaseDialect);
    }

    public Task<CustomReportListEntry[]> GetAsync(Guid companyId, bool strict, string monitorVersion, string monitorDatabaseDialect)
    {
        // strict is sent as a lowercase query value, so true becomes "true" rather than the "True"
        // that bool.ToString gives.
        return this.httpClient.GetAsync<CustomReportListEntry[]>($"api/v1/reports/company?strict={strict.ToString().ToLower()}", companyId: companyId, monitorVersion: monitorVersion, monitorDbDialect: monitorDatabaseDialect);
    }

    public Task<CustomReportResponse?> GetAsync(Guid companyId, Guid reportId, string version, string monitorVersion, string monitorDatabaseDialect)
    {
        // The version string goes into the path unchanged, so for report id R and version 1.2 the
        // path ends in R/1.2.
        return this.httpClient.GetAsync<CustomReportResponse?>($"api/v1/reports/company/{reportId}/{version}", companyId: companyId, monitorVersion: monitorVersion, monitorDbDialect: monitorDatabaseDialect);
    }
}
