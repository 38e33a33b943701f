/*
 * Builds accounting data upload clients. Each client wraps a new installer server HTTP client made
 * from the certificate path read when Create is called.
 */
namespace Monitor.Installer.Server.v2.Client.Impl.AccountingDataUpload;

internal class AccountingDataUploadClientFactory : IAccountingDataUploadClientFactory
{
    private readonly IInstallerServerHttpClientFactory installerServerClientFactory;
    private readonly ICertificateFilePathProvider certificateFilePathProvider;

    public AccountingDataUploadClientFactory(IInstallerServerHttpClientFactory installerServerClientFactory, ICertificateFilePathProvider certificateFilePathProvider)
    {
        this.installerServerClientFactory = installerServerClientFactory;
        this.certificateFilePathProvider = certificateFilePathProvider;
    }

    public IAccountingDataUploadClient Create()
    {
        // The returned client disposes the HTTP client it is given, so the caller owns and
        // disposes the result.
        return new AccountingDataUploadClient(installerServerClientFactory.Create(certificateFilePathProvider.Current));
    }
}
