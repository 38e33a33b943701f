/*
 * Reports discovered servers as ServerInfo entries and can rescan; it is IDisposable.
 */
using System;
using System.Collections.Generic;

namespace Monitor.Installer.Framework.Network
{
    /// <summary>
    /// Discovers servers automatically.
    /// </summary>
    public interface IServerAutoDiscoveryService : IDisposable
    {
        IEnumerable<ServerInfo> GetAll();

        void Rescan(bool clearExisting);
    }
}
