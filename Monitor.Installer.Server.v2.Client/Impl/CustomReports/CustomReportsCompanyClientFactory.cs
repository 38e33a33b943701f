/*
 * Creates custom reports company clients. Each wraps a new installer server HTTP client built from
 * the certificate path read at each Create call.
 */
namespace Monitor.Installer.Server.v2.Client.Impl.CustomReports;

internal class CustomReportsCompanyClientFactory : ICustomReportsCompanyClientFactory
{
    private readonly IInstallerServerHttpClientFactory installerServerHttpClientFactory;
    private readonly ICertificateFilePathProvider certificateFilePathProvider;

    public CustomReportsCompanyClientFactory(IInstallerServerHttpClientFactory installerServerHttpClientFactory, ICertificateFilePathProvider certificateFilePathProvider)
    {
        this.installerServerHttpClientFactory = installerServerHttpClientFactory;
        this.certificateFilePathProvider = certificateFilePathProvider;
    }

    public ICustomReportsCompanyClient Create()
    {
        // The returned client owns that HTTP client and disposes it along with itself.
        return new CustomReportsCompanyClient(installerServerHttpClientFactory.Create(certificateFilePathProvider.Current));
    }
}
