/*
 * Maps the installer server's v1 routes onto typed calls over one IHttpClient. The constructor
 * gives that same client to the custom form report, custom report and accounting upload
 * sub-clients, so they share its session token, and Dispose here closes the connection all of them
 * use. Calls that return data deserialize the JSON body, while the package download and the sync
 * post stream the raw response body into a file at the given path.
 */
using Monitor.Installer.Framework.ErrorReporting.Requests;
using Monitor.Installer.Framework.InstallationEnvironment;
using Monitor.Installer.Framework.PackageManagement;
using Monitor.Installer.Server.v2.Client.Impl.AccountingDataUpload;
using Monitor.Installer.Server.v2.Client.Impl.CustomFormReports;
using Monitor.Installer.Server.v2.Client.Impl.CustomReports;
using Monitor.Installer.Server.v2.Client.Impl.Net;
using Monitor.Installer.Server.v2.Client.Models.v1;

namespace Monitor.Installer.Server.v2.Client.Impl;

/// <summary>
/// An implementation of <see cref="IInstallerServerHttpClient"/>; each direct call names its route here. It owns
/// the HTTP client that its sub-clients share.
/// </summary>
internal class InstallerServerHttpClient : IInstallerServerHttpClient
{
    private readonly IHttpClient httpClient;

    public InstallerServerHttpClient(IHttpClient httpClient)
    {
        this.httpClient = httpClient;
        // The sub-clients are built once here and live as long as this instance.
        CustomFormReportsCompany = new CustomFormReportsCompanyHttpClient(httpClient);
        CustomReportsCompany = new CustomReportsCompanyHttpClient(httpClient);
        AccountingDataUpload = new AccountingDataUploadHttpClient(httpClient);
    }

    public ICustomFormReportsCompanyHttpClient CustomFormReportsCompany { get; }
    public ICustomReportsCompanyHttpClient CustomReportsCompany { get; }
    public IAccountingDataUploadHttpClient AccountingDataUpload { get; }

    public Task<long> CreateEnvironmentAsync(CreateEnvironmentActionRequest request)
        => httpClient.PostAsync<long>("api/v1/environments", request);

    public Task PackageInstallStateChanged(StateChangeActionRequest request)
        => httpClient.PostAsync("api/v1/packages/state", request);

    /// <summary>
    /// companyId travels as a request header, not in the JSON body.
    /// </summary>
    public Task ReportErrorAsync(SubmitErrorReportRequest request, Guid companyId)
        => httpClient.PostAsync("api/v1/error-reports", request, companyId);

    public Task<Configuration> RequestAvailableEnvironmentsAsync()
        => httpClient.GetAsync<Configuration>("api/v1/environments");

    public Task<string> RequestChecksumAsync(long packageId)
        => httpClient.GetAsync<string>($"api/v1/packages/{packageId}/checksum");

    public Task<MonitorVersionResponse> RequestMostRecentVersionAsync(long environmentId)
        => httpClient.GetAsync<MonitorVersionResponse>($"api/v1/environments/{environmentId}/most-recent-version");

    /// <summary>
    /// The untyped GetAsync throws on any non-success status, so only a successful body reaches the
    /// file.
    /// </summary>
    public async Task RequestPackageAsync(long packageId, string outputPath)
        => await WriteToFileAsync(await httpClient.GetAsync($"api/v1/packages/{packageId}"), outputPath);

    /// <summary>
    /// The body is the anonymous object's two properties serialized as JSON.
    /// </summary>
    public async Task SyncAsync(long environmentId, string serverAddress, string outputPath)
        => await WriteToFileAsync(await httpClient.PostAsync("api/v1/sync", new { EnvironmentId = environmentId, ServerAddress = serverAddress }), outputPath);

    public void Dispose()
    {
        httpClient.Dispose();
    }

    private static async Task WriteToFileAsync(HttpResponseMessage response, string outputPath)
    {
        // The response is disposed after the copy. File.Create replaces any existing file, and a
        // copy that fails midway leaves a partial file.
        using (response)
        using (var file = File.Create(outputPath))
        {
            await response.Content.CopyToAsync(file);
        }
    }
}
