using Monitor.Installer.Framework.ErrorReporting.Requests;

namespace Monitor.Installer.Server.v2.Client.Impl.ErrorReporting;

/// <summary>
/// An implementation of <see cref="IErrorReportingClient"/>.
/// </summary>
internal class ErrorReportingClient : IErrorReportingClient
{
    /// <summary>
    /// Owned by this instance and disposed along with it.
    /// </summary>
    private readonly IInstallerServerHttpClient installerServerClient;

    public ErrorReportingClient(IInstallerServerHttpClient installerServerClient)
    {
        this.installerServerClient = installerServerClient;
    }

    public void Dispose()
    {
        installerServerClient.Dispose();
    }

    /// <summary>
    /// Blocks until the POST completes; Wait wraps errors in AggregateException.
    /// </summary>
    public void ReportError(SubmitErrorReportRequest request, Guid companyId)
    {
        Task.Run(() => installerServerClient.ReportErrorAsync(request, companyId)).Wait();
    }
}
