using Monitor.Installer.Framework.CustomFormReports.Responses;

namespace Monitor.Installer.Server.v2.Client.Impl.CustomFormReports;

/// <summary>
/// An implementation of <see cref="ICustomFormReportsCompanyClient"/>.
/// </summary>
internal class CustomFormReportsCompanyClient : ICustomFormReportsCompanyClient
{
    /// <summary>
    /// Owned by this instance and disposed along with it.
    /// </summary>
    private readonly IInstallerServerHttpClient installerServerClient;

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="installerServerClient"></param>
    public CustomFormReportsCompanyClient(IInstallerServerHttpClient installerServerClient)
    {
        this.installerServerClient = installerServerClient;
    }
    
    /// <summary>
    /// Disposes this instance.
    /// </summary>
    public void Dispose()
    {
        installerServerClient.Dispose();
    }

    /// <summary>
    /// Gets a list of form reports.
    /// </summary>
    /// <param name="companyId"></param>
    /// <param name="monitorVersion"></param>
    /// <param name="monitorDatabaseDialect"></param>
    /// <returns></returns>
    public CustomFormReportListResponse Get(Guid companyId, string monitorVersion, string monitorDatabaseDialect)
    {
        // Task.Run keeps the awaited continuation off the caller's synchronization context, so
        // blocking on Result does not deadlock. Failures surface as AggregateException.
        return Task.Run(() => installerServerClient.CustomFormReportsCompany.GetAsync(companyId, monitorVersion, monitorDatabaseDialect)).Result;
    }

    /// <summary>
    /// Gets a specific custom form report.
    /// </summary>
    /// <param name="companyId"></param>
    /// <param name="reportId"></param>
    /// <param name="reportVersion"></param>
    /// <param name="monitorVersion"></param>
    /// <param name="monitorDatabaseDialect"></param>
    /// <returns></returns>
    public CustomFormReportResponse Get(Guid companyId, Guid reportId, Version reportVersion, string monitorVersion, string monitorDatabaseDialect)
    {
        // The Version object is passed through unchanged, and the HTTP layer formats it into the
        // request path.
        return Task.Run(() => installerServerClient.CustomFormReportsCompany.GetAsync(companyId, reportId, reportVersion, monitorVersion, monitorDatabaseDialect)).Result;
    }
}
