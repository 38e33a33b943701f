/*
 * Reports the current SecurityProtocolType and tries a downgrade, returning whether it succeeded.
 */
using System.Net;

namespace Monitor.ComponentModel.Utils.Security
{
    public interface ISecurityProtocolState
    {
        bool TryDowngrade();
        SecurityProtocolType GetCurrentProtocol();
    }
}
