/*
 * Signed request carrying an environment id that only the constructor can set; the signature
 * covers the system id, not the environment.
 */
namespace Monitor.Installer.Framework.Network
{
    public class RequestMostRecentVersionAction : INetworkAction
    {
        public long EnvironmentId { get; private set; }

        public RequestMostRecentVersionAction(long systemId, long environmentId, byte[] key)
            : base(NetworkActionType.RequestMostRecentVersion, systemId, key)
        {
            EnvironmentId = environmentId;
        }
    }
}
