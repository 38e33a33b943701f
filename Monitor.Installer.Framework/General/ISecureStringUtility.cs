using System.Security;

namespace Monitor.Installer.Framework.General
{
    /// <summary>
    /// Converts between secure and plain strings.
    /// </summary>
    public interface ISecureStringUtility
    {
        /// <summary>
        /// Converts to plain text.
        /// </summary>
        string ToUnsecureString(SecureString secureString);

        /// <summary>
        /// The reverse of ToUnsecureString.
        /// </summary>
        SecureString ToSecureString(string unsecureString);
    }
}
