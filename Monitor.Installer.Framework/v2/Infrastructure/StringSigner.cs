/*
 * Signs the UTF-8 bytes of a string with SHA-256 and an RSA key imported from a CSP blob, and
 * returns the signature in base64. RSACryptoServiceProvider uses PKCS#1 v1.5, whose signatures are
 * deterministic, so RequestAuthenticator can recompute them.
 */
using System.Security.Cryptography;
using System.Text;

namespace Monitor.Installer.Framework.v2.Infrastructure;

public class StringSigner : IStringSigner
{
    public string Sign(byte[] key, string request)
    {
        using (var rsa = new RSACryptoServiceProvider(1024))
        {
            using (var hasher = SHA256.Create())
            {
                rsa.ImportCspBlob(key);
                return Convert.ToBase64String(
                    rsa.SignData(Encoding.UTF8.GetBytes(request), hasher));
            }
        }
    }
}
