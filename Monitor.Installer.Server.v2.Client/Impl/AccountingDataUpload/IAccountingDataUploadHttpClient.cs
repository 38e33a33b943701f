using Monitor.Installer.Server.v2.Client.Models;

namespace Monitor.Installer.Server.v2.Client.Impl.AccountingDataUpload;

/// <summary>
/// Client used for uploading information about accounting data events.
/// </summary>
public interface IAccountingDataUploadHttpClient
{
    /// <summary>
    /// Posts accounting data upload info to the server.
    /// </summary>
    /// <param name="request">The client request containing upload data.</param>
    /// <returns></returns>
    Task PostAccountingDataUploadInfo(AccountingDataUploadRequest request);
}
