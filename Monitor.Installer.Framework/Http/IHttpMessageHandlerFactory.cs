using System.Net.Http;
using System.Security.Cryptography.X509Certificates;

namespace Monitor.Installer.Framework.Http
{
    /// <summary>
    /// Factory for creating HTTP message handlers.
    /// </summary>
    public interface IHttpMessageHandlerFactory
    {
        /// <summary>
        /// Handler with no certificates attached.
        /// </summary>
        HttpMessageHandler Create();

        /// <summary>
        /// Adds the given certificates to the handler.
        /// </summary>
        HttpMessageHandler CreateWithSslCertificates(X509Certificate2Collection certificates);
    }
}
