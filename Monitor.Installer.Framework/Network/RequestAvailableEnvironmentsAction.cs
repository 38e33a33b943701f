/*
 * Signed request with no payload beyond the base fields, asking for the environments available to
 * the given system.
 */
using System;

namespace Monitor.Installer.Framework.Network
{
    [Serializable]
    public class RequestAvailableEnvironmentsAction : INetworkAction
    {
        public RequestAvailableEnvironmentsAction(long systemId, byte[] key)
            : base(NetworkActionType.RequestAvailableEnvironments, systemId, key)
        {
        }
    }
}
