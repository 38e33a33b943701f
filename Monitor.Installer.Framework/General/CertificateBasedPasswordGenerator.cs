/*
 * Derives a password string from a certificate by hashing its private key bytes followed by the
 * UTF-8 bytes of a salt.
 */
using Monitor.Installer.Framework.PackageManagement;
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace Monitor.Installer.Framework.General
{
    public static class CertificateBasedPasswordGenerator
    {
        public static string Generate(Certificate certificate, string salt)
        {
            using (var sha1 = SHA1.Create())
            {
                var saltPassword = Encoding.UTF8.GetBytes(salt);
                var key = certificate.PrivateKey.Concat(saltPassword).ToArray();
                // SHA-1 gives 20 bytes, which BitConverter writes as "0A-1B-..." pairs. Removing
                // the dashes and lowercasing gives a 40-character hex string.
                return BitConverter.ToString(sha1.ComputeHash(key)).Replace("-", "").ToLower();
            }
        }
    }
}
