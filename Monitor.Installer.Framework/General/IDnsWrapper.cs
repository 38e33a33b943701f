using System.Net;

namespace Monitor.Installer.Framework.General
{
    /// <summary>
    /// Wrapper around DNS lookups.
    /// </summary>
    public interface IDnsWrapper
    {
        /// <summary>
        /// Resolves the host entry for the specified address.
        /// </summary>
        IPHostEntry GetHostEntry(IPAddress address);
    }
}
