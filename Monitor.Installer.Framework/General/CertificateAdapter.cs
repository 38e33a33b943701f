/*
 * Loads Certificate objects through SignedComponent<Certificate>. A PackageManager is passed on
 * only by the two-argument file overload; the data overload and the path-only overload pass null.
 */
using Monitor.Installer.Framework.PackageManagement;

namespace Monitor.Installer.Framework.General
{
    public class CertificateAdapter : ICertificateAdapter
    {
        public Certificate LoadFromData(byte[] data)
        {
            return SignedComponent<Certificate>.LoadFromData(data, null);
        }

        public Certificate LoadFromFile(string certificatePath)
        {
            return SignedComponent<Certificate>.LoadFromFile(certificatePath, null);
        }

        public Certificate LoadFromFile(string certificatePath, PackageManager packageManager)
        {
            return SignedComponent<Certificate>.LoadFromFile(certificatePath, packageManager);
        }
    }
}
