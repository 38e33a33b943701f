/*
 * Derives a public key blob from an RSA CSP blob that holds a private key, by importing it and
 * exporting without the private parameters.
 */
using System.Security.Cryptography;

namespace Monitor.Installer.Framework.PackageManagement
{
    public class PublicKeyGenerator : IPublicKeyGenerator
    {
        public byte[] GetPublicKey(byte[] privateKey)
        {
            using (var csp = new RSACryptoServiceProvider(1024))
            {
                csp.ImportCspBlob(privateKey);
                return csp.ExportCspBlob(false);
            }
        }
    }
}
