/*
 * Derives a public key byte array from a private key byte array.
 */
using System;

namespace Monitor.Installer.Framework.PackageManagement
{
    public interface IPublicKeyGenerator
    {
        Byte[] GetPublicKey(Byte[] privateKey);
    }
}
