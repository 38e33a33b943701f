/*
 * Wraps a TCP connection behind an interface, so callers can connect by host and port or by
 * endpoint and then use the stream.
 */
using System;
using System.Net;
using System.Net.Sockets;

namespace Monitor.Installer.Framework.Network;

public interface ITcpClient
{
    bool Connected { get; }
    Socket Client { get; }

    void Close();
    void Connect(string hostname, Int32 port);
    void Connect(IPEndPoint endPoint);
    NetworkStream GetStream();
}
