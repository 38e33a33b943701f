namespace Monitor.Installer.Server.v2.Client.Impl.Net;

/// <summary>
/// Each client talks to the installer server's address current at Create and holds its own session token.
/// </summary>
internal class HttpClientFactory : IHttpClientFactory
{
    private readonly IInstallerServerUrlProvider installerServerUrlProvider;
    private readonly IHttpClientAuthenticatorFactory authenticatorFactory;

    public HttpClientFactory(IInstallerServerUrlProvider installerServerUrlProvider, IHttpClientAuthenticatorFactory authenticatorFactory)
    {
        this.installerServerUrlProvider = installerServerUrlProvider;
        this.authenticatorFactory = authenticatorFactory;
    }

    public IHttpClient Create(string certificateFilePath)
    {
        return new HttpClient(new HttpClientService(installerServerUrlProvider.Current), authenticatorFactory.Create(certificateFilePath), new ClientToken());
    }
}
