/*
 * Gives a blocking front to the custom reports company HTTP operations. Each method runs the
 * matching async call on a thread-pool task and waits for it, then returns its result or nothing.
 */
using Monitor.Installer.Framework.CustomReports.Responses;

namespace Monitor.Installer.Server.v2.Client.Impl.CustomReports;

internal class CustomReportsCompanyClient : ICustomReportsCompanyClient
{
    /// <summary>
    /// Owned by this instance and disposed in Dispose, so it must not also be disposed by another
    /// owner.
    /// </summary>
    private readonly IInstallerServerHttpClient client;

    public CustomReportsCompanyClient(IInstallerServerHttpClient client)
    {
        this.client = client;
    }

    public void Dispose()
    {
        this.client.Dispose();
    }

    public void FlagInstalled(Guid companyId, Guid reportId, string monitorVersion, string monitorDatabaseDialect)
    {
        // Wait rethrows a failed request as an AggregateException wrapping the underlying error.
        Task.Run(() => this.client.CustomReportsCompany.FlagInstalledAsync(companyId, reportId, monitorVersion, monitorDatabaseDialect)).Wait();
    }

    public void FlagUninstalled(Guid companyId, Guid reportId, string monitorVersion, string monitorDatabaseDialect)
    {
        Task.Run(() => this.client.CustomReportsCompany.FlagUninstalledAsync(companyId, reportId, monitorVersion, monitorDatabaseDialect)).Wait();
    }

    public CustomReportListEntry[] Get(Guid companyId, bool strict, string monitorVersion, string monitorDatabaseDialect)
    {
        // Result blocks until the list arrives, and any failure likewise arrives wrapped in an
        // AggregateException.
        return Task.Run(() => this.client.CustomReportsCompany.GetAsync(companyId, strict, monitorVersion, monitorDatabaseDialect)).Result;
    }

    public CustomReportResponse? Get(Guid companyId, Guid reportId, string reportVersion, string monitorVersion, string monitorDatabaseDialect)
    {
        return Task.Run(() => this.client.CustomReportsCompany.GetAsync(companyId, reportId, reportVersion, monitorVersion, monitorDatabaseDialect)).Result;
    }
}
