namespace Monitor.Installer.Server.v2.Client.Impl.AccountingDataUpload;

/// <summary>
/// An implementation of <see cref="IAccountingDataUploadClient"/>.
/// </summary>
internal class AccountingDataUploadClient : IAccountingDataUploadClient
{
    /// <summary>
    /// Owned by this instance and disposed along with it.
    /// </summary>
    private readonly IInstallerServerHttpClient installerServerClient;

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="installerServerClient"></param>
    public AccountingDataUploadClient(IInstallerServerHttpClient installerServerClient)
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
    /// Posts accounting data upload info to the server.
    /// </summary>
    /// <param name="request">The client request containing upload data.</param>
    public void PostAccountingDataUploadInfo(Models.AccountingDataUploadRequest request)
    {
        // Blocks until the POST completes. Task.Run avoids a synchronization-context deadlock, and
        // Wait wraps errors in AggregateException.
        Task.Run(() => installerServerClient.AccountingDataUpload.PostAccountingDataUploadInfo(request)).Wait();
    }
}
