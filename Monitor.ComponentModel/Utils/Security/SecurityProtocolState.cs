/*
 * Reads and steps down the process-wide TLS setting held in ServicePointManager.SecurityProtocol.
 * Each TryDowngrade call replaces only the highest enabled version among TLS 1.3, 1.2 and 1.1 with
 * the next lower one, keeping all other flags.
 */
using System.Diagnostics.CodeAnalysis;
using System.Net;

namespace Monitor.ComponentModel.Utils.Security
{
    /// <summary>
    /// Abstraction for <see cref="ServicePointManager.SecurityProtocol"/>
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class SecurityProtocolState : ISecurityProtocolState
    {
        public bool TryDowngrade()
        {
            var newProtocol = ServicePointManager.SecurityProtocol;
            if (newProtocol.HasFlag(SecurityProtocolType.Tls13))
            {
                newProtocol &= ~SecurityProtocolType.Tls13;
                newProtocol |= SecurityProtocolType.Tls12;
            }
            else if (newProtocol.HasFlag(SecurityProtocolType.Tls12))
            {
                newProtocol &= ~SecurityProtocolType.Tls12;
                newProtocol |= SecurityProtocolType.Tls11;
            }
            else if (newProtocol.HasFlag(SecurityProtocolType.Tls11))
            {
                newProtocol &= ~SecurityProtocolType.Tls11;
                newProtocol |= SecurityProtocolType.Tls;
            }
            // Returns false when none of those three flags was set, such as when only Tls is set.
            // Trace: Tls12|Tls13 becomes Tls12 and returns true, and the next call gives Tls11.
            if (newProtocol != ServicePointManager.SecurityProtocol)
            {
                ServicePointManager.SecurityProtocol = newProtocol;
                return true;
            }

            return false;
        }

        public SecurityProtocolType GetCurrentProtocol()
        {
            return ServicePointManager.SecurityProtocol;
        }
    }
}
