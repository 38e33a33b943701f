/*
 * Creates custom form report clients for a company. Each client holds its own installer server
 * HTTP client, built with the certificate path current at Create time, and disposing the client
 * disposes that HTTP client.
 */
namespace Monitor.Installer.Server.v2.Client.Impl.CustomFormReports;

/// <summary>
/// An implementation of <see cref="ICustomFormReportsCompanyClientFactory"/>.
/// </summary>
internal class CustomFormReportsCompanyClientFactory : ICustomFormReportsCompanyClientFactory
{
    private readonly IInstallerServerHttpClientFactory installerServerClientFactory;
    private readonly ICertificateFilePathProvider certificateFilePathProvider;

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="installerServerClientFactory"></param>
    public CustomFormReportsCompanyClientFactory(IInstallerServerHttpClientFactory installerServerClientFactory, ICertificateFilePathProvider certificateFilePathProvider)
    {
        this.installerServerClientFactory = installerServerClientFactory;
        this.certificateFilePathProvider = certificateFilePathProvider;
    }

    /// <summary>
    /// Creates a new instance.
    /// </summary>
    /// <returns></returns>
    public ICustomFormReportsCompanyClient Create()
    {
        // The path is read on every call, so a changed certificate path applies only to clients
        // created afterwards.
        return new CustomFormReportsCompanyClient(installerServerClientFactory.Create(certificateFilePathProvider.Current));
    }
}
