/*
 * Forwards encryption and decryption of byte arrays to ProtectedData, the Windows data protection
 * API, as instance methods behind an interface. Unprotect needs the same optional entropy that was
 * given to Protect.
 */
using System.Diagnostics.CodeAnalysis;
using System.Security.Cryptography;

namespace Monitor.ComponentModel.Utils.Security
{
    [ExcludeFromCodeCoverage]
    public class ProtectedDataHelper : IProtectedDataHelper
    {
        public byte[] Protect(byte[] userData, byte[] optionalEntropy, DataProtectionScope scope)
        {
            return System.Security.Cryptography.ProtectedData.Protect(userData, optionalEntropy, scope);
        }

        public byte[] Unprotect(byte[] encryptedData, byte[] optionalEntropy, DataProtectionScope scope)
        {
            return System.Security.Cryptography.ProtectedData.Unprotect(encryptedData, optionalEntropy, scope);
        }
    }
}
