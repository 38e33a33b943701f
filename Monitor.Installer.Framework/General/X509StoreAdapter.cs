/*
 * Wraps one X509Store so that each operation opens it, works on it and closes it again. The
 * operations install a certificate from a file, let the user pick one in a selection dialog, and
 * search by a find type. The store is not held open between calls.
 */
using System.Security.Cryptography.X509Certificates;

namespace Monitor.Installer.Framework.General;

public class X509StoreAdapter : IX509StoreAdapter
{
    private readonly X509Store subject;

    public X509StoreAdapter(X509Store subject)
    {
        this.subject = subject;
    }

    public string InstallCertificateFromFile(string fileName)
    {
        X509Certificate2 certificate = new X509Certificate2(X509Certificate.CreateFromCertFile(fileName));
        subject.Open(OpenFlags.ReadWrite);
        subject.Add(certificate);
        subject.Close();

        return certificate.Thumbprint;
    }

    public SSLCertificate? ChooseCertificate()
    {
        X509Certificate2 certificate = null;
        SSLCertificate result = null;

        subject.Open(OpenFlags.ReadOnly);
        // The dialog allows at most one choice. An empty collection means nothing was picked, and
        // the method then returns null.
        X509Certificate2Collection collection = X509Certificate2UI.SelectFromCollection(subject.Certificates, "Selection", "Select a valid certificate", X509SelectionFlag.SingleSelection);

        if (collection.Count > 0)
        {
            X509Certificate2Enumerator enumerator = collection.GetEnumerator();
            enumerator.MoveNext();
            certificate = enumerator.Current;
        }

        if (certificate != null)
        {
            result = new SSLCertificate
            {
                Name = certificate.FriendlyName,
                Thumbprint = certificate.Thumbprint,
                ExpirationDate = certificate.GetExpirationDateString(),
                Subject = certificate.GetNameInfo(X509NameType.DnsName, false)
            };

            // Reset releases the certificate's resources once its values have been copied into the
            // result.
            certificate.Reset();
        }

        subject.Close();

        return result;
    }

    public X509Certificate2Collection Find(X509FindType findType, object findValue, bool validOnly)
    {
        subject.Open(OpenFlags.ReadOnly);
        X509Certificate2Collection result = subject.Certificates.Find(findType, findValue, validOnly);
        subject.Close();
        return result;
    }
}
