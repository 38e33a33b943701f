/*
 * Creates error reporting clients, each around a fresh installer server HTTP client built from the
 * certificate path current when Create runs.
 */
namespace Monitor.Installer.Server.v2.Client.Impl.ErrorReporting;

internal class ErrorReportingClientFactory : IErrorReportingClientFactory
{
    private readonly IInstallerServerHttpClientFactory _installerServerClientFactory;
    private readonly ICertificateFilePathProvider _certificateFilePathProvider;

    public ErrorReportingClientFactory(IInstallerServerHttpClientFactory installerServerClientFactory, ICertificateFilePathProvider certificateFilePathProvider)
    {
        _installerServerClientFactory = installerServerClientFactory;
        _certificateFilePathProvider = certificateFilePathProvider;
    }

    public IErrorReportingClient Create()
    {
        // Unlike the network client factory, this does not check that the certificate file exists
        // before building the client.
        return new ErrorReportingClient(_installerServerClientFactory.Create(_certificateFilePathProvider.Current));
    }
}
