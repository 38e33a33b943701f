/*
 * Connects to a server by address and sends network actions, either without a reply or with a
 * typed reply; it is IDisposable.
 */
using System;

namespace Monitor.Installer.Framework.Network
{
    /// <summary>
    /// Client for communicating with a server.
    /// </summary>
    public interface INetworkClient : IDisposable
    {
        long SystemId { get; set; }

        long EnvironmentId { get; set; }

        bool IsValid { get; }

        void Reconnect();

        void Connect(string serverAddress);

        void Send(INetworkAction action);

        /// <summary>
        /// onRead is optional and null by default.
        /// </summary>
        T SendWithReply<T>(INetworkAction action, Action<long> onRead = null);
    }
}
