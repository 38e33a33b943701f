/*
 * Each Create asks the injected factory for a new HTTP client for that certificate path and wraps
 * it in an InstallerServerHttpClient, which owns the client and disposes it with itself.
 */
using Monitor.Installer.Server.v2.Client.Impl.Net;

namespace Monitor.Installer.Server.v2.Client.Impl;

/// <summary>
/// An implementation of <see cref="IInstallerServerHttpClientFactory"/>.
/// </summary>
internal class InstallerServerHttpClientFactory : IInstallerServerHttpClientFactory
{
    private readonly IHttpClientFactory httpClientFactory;

    public InstallerServerHttpClientFactory(IHttpClientFactory httpClientFactory)
    {
        this.httpClientFactory = httpClientFactory;
    }

    public IInstallerServerHttpClient Create(string certificateFilePath)
    {
        return new InstallerServerHttpClient(httpClientFactory.Create(certificateFilePath));
    }
}
