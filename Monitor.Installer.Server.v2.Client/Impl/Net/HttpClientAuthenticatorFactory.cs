/*
 * Keeps the certificate adapter, string signer and clock shared by all authenticators and pairs
 * them with a per-client certificate path. HttpClientAuthenticator loads the certificate on each
 * AuthenticateAsync, so a changed file is picked up at the next authentication.
 */
using Monitor.ComponentModel;
using Monitor.Installer.Framework.General;
using Monitor.Installer.Framework.v2.Infrastructure;

namespace Monitor.Installer.Server.v2.Client.Impl.Net;

/// <summary>
/// An implementation of <see cref="IHttpClientAuthenticatorFactory"/>.
/// </summary>
internal class HttpClientAuthenticatorFactory : IHttpClientAuthenticatorFactory
{
    private readonly ICertificateAdapter certificateAdapter;
    private readonly IStringSigner stringSigner;
    private readonly IClock clock;

    public HttpClientAuthenticatorFactory(ICertificateAdapter certificateAdapter, IStringSigner stringSigner, IClock clock)
    {
        this.certificateAdapter = certificateAdapter;
        this.stringSigner = stringSigner;
        this.clock = clock;
    }

    public IHttpClientAuthenticator Create(string certificateFilePath)
    {
        return new HttpClientAuthenticator(certificateFilePath, certificateAdapter, stringSigner, clock);
    }
}
