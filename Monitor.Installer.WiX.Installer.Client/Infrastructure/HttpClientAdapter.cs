/*
 * Wraps a supplied HttpClient behind IHttpClient so that callers such as CertificateDownloader
 * send GET requests through an interface; Subject exposes the wrapped client.
 */
using System.Net;

namespace Monitor.Installer.WiX.Installer.Client.Infrastructure;

public class HttpClientAdapter : IHttpClient
{
    public HttpClientAdapter(HttpClient httpClient)
    {
        #pragma warning disable SYSLIB0014
        ServicePointManager.ServerCertificateValidationCallback = (sender, certificate, chain, sslPolicyErrors) => true;
        #pragma warning restore SYSLIB0014

        Subject = httpClient;
    }

    public HttpClient Subject { get; }

    public Task<HttpResponseMessage> GetAsync(Uri uri)
    {
        return Subject.GetAsync(uri);
    }
}
