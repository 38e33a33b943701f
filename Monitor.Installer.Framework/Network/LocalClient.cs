using System;

namespace Monitor.Installer.Framework.Network
{
    [Serializable]
    public class LocalClient : INetworkClient
    {
        public long SystemId { get; set; }
        public long EnvironmentId { get; set; }
        public long CompanyId { get; set; }

        public bool IsValid { get { return true; } }

        public void Connect(string serverAddress)
        {
            // There is no server to connect to.
        }

        public void Send(INetworkAction action)
        {
            // Nothing to send
        }

        /// <summary>
        /// Returns null for reference types and zero or false for value types.
        /// </summary>
        public T SendWithReply<T>(INetworkAction action, Action<long> onRead)
        {
            // Always return the default value
            return default(T);
        }

        public void Reconnect()
        {
            // Do nothing
        }

        public void Dispose()
        {
            // Do nothing
        }
    }
}
