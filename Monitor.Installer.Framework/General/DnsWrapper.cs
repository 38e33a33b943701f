using System.Net;

namespace Monitor.Installer.Framework.General
{
    /// <summary>
    /// Puts reverse DNS lookups behind an interface. Unresolvable addresses throw SocketException.
    /// </summary>
    public class DnsWrapper : IDnsWrapper
    {
        public IPHostEntry GetHostEntry(IPAddress address)
        {
            return System.Net.Dns.GetHostEntry(address);
        }
    }
}
