/*
 * Puts certificate loading behind an interface: from a file path, optionally with a
 * PackageManager, or from raw bytes.
 */
using Monitor.Installer.Framework.PackageManagement;

namespace Monitor.Installer.Framework.General
{
    /// <summary>
    /// Adapter for loading certificates.
    /// </summary>
    public interface ICertificateAdapter
    {
        Certificate LoadFromFile(string certificatePath);

        Certificate LoadFromFile(string certificatePath, PackageManager packageManager);

        Certificate LoadFromData(byte[] data);
    }
}
