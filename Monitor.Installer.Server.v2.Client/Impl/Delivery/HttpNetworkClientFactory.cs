/*
 * Builds network clients backed by the installer server HTTP client, after checking that the
 * certificate file exists.
 */
using Monitor.Installer.Framework.Network;

namespace Monitor.Installer.Server.v2.Client.Impl.Delivery;

internal class HttpNetworkClientFactory : INetworkClientFactory
{
    private readonly ICertificateFilePathProvider certificateFilePathProvider;
    private readonly IInstallerServerHttpClientFactory installerServerHttpClientFactory;

    public HttpNetworkClientFactory(ICertificateFilePathProvider certificateFilePathProvider, IInstallerServerHttpClientFactory installerServerHttpClientFactory)
    {
        this.certificateFilePathProvider = certificateFilePathProvider;
        this.installerServerHttpClientFactory = installerServerHttpClientFactory;
    }

    public INetworkClient CreateInstance()
    {
        // The path is read once, so the existence check and the client use the same value.
        var certificateFile = certificateFilePathProvider.Current;
        if (!File.Exists(certificateFile))
        {
            // A missing certificate fails fast here, with the path in the message, before any HTTP
            // client is created.
            throw new FileNotFoundException("Could not find certificate file: " + certificateFile);
        }

        return new HttpNetworkClient(installerServerHttpClientFactory.Create(certificateFile));
    }
}
