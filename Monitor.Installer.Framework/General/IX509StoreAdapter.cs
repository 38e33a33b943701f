using System.Security.Cryptography.X509Certificates;

namespace Monitor.Installer.Framework.General
{
    /// <summary>
    /// Adapter for an X509 certificate store.
    /// </summary>
    public interface IX509StoreAdapter
    {
        /// <summary>
        /// Returns a string describing the installed certificate.
        /// </summary>
        string InstallCertificateFromFile(string fileName);

        SSLCertificate ChooseCertificate();

        /// <summary>
        /// validOnly limits results to valid certificates.
        /// </summary>
        X509Certificate2Collection Find(X509FindType findType, object findValue, bool validOnly);
    }
}
