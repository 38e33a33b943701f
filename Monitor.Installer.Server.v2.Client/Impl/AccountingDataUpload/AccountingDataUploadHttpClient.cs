using Monitor.Installer.Server.v2.Client.Impl.Net;
using Monitor.Installer.Server.v2.Client.Models;

namespace Monitor.Installer.Server.v2.Client.Impl.AccountingDataUpload;

/// <summary>
/// Implementation of <see cref="IAccountingDataUploadHttpClient"/>.
/// </summary>
internal class AccountingDataUploadHttpClient : IAccountingDataUploadHttpClient
{
    private readonly IHttpClient httpClient;

    /// <summary>
    /// Constructor.
    /// </summary> 
    /// <param name="httpClient"></param>
    public AccountingDataUploadHttpClient(IHttpClient httpClient)
    {
        this.httpClient = httpClient;
    }

    /// <summary>
    /// Posts accounting data upload info to the server.
    /// </summary>
    /// <param name="request">The client request containing upload data.</param>
    /// <returns></returns>
    public Task PostAccountingDataUploadInfo(AccountingDataUploadRequest request)
    {
        // The request is sent as the body without company, version or dialect headers.
        return this.httpClient.PostAsync("api/v1/AccountingDataUpload", request);
    }
}
