using Monitor.Installer.Server.v2.Client.Models;

namespace Monitor.Installer.Server.v2.Client.Impl.AccountingDataUpload;

/// <summary>
/// Defines a client for uploading accounting data info.
/// </summary>
public interface IAccountingDataUploadClient : IDisposable
{
    /// <summary>
    /// Posts accounting data upload info to the server.
    /// </summary>
    /// <param name="request">The client request containing upload data.</param>
    void PostAccountingDataUploadInfo(AccountingDataUploadRequest request);
}
