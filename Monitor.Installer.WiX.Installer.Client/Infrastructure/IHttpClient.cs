/*
 * GET-only HTTP abstraction, implemented by HttpClientAdapter and used by CertificateDownloader.
 */
namespace Monitor.Installer.WiX.Installer.Client.Infrastructure;

public interface IHttpClient
{
    Task<HttpResponseMessage> GetAsync(Uri uri);
}
