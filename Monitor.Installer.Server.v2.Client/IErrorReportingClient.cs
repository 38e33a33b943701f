using Monitor.Installer.Framework.ErrorReporting.Requests;

namespace Monitor.Installer.Server.v2.Client;

/// <summary>
/// Defines a Error reporting client.
/// </summary>
public interface IErrorReportingClient : IDisposable
{
    /// <summary>
    /// Reports an error.
    /// </summary>
    /// <param name="request"></param>
    /// <param name="companyId"></param>
    void ReportError(SubmitErrorReportRequest request, Guid companyId);
}
