/*
 * Encrypts and decrypts bytes with optional entropy under a DataProtectionScope; Unprotect needs
 * the same entropy and a matching scope.
 */
using System.Security.Cryptography;

namespace Monitor.ComponentModel.Utils.Security
{
    public interface IProtectedDataHelper
    {
        byte[] Protect(byte[] userData, byte[] optionalEntropy, DataProtectionScope scope);
        byte[] Unprotect(byte[] encryptedData, byte[] optionalEntropy, DataProtectionScope scope);
    }
}
