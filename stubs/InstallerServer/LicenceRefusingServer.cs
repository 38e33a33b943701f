// Stand-in for the vendor's installer server (the TCP server that Monitor.Installer.Framework's NetworkClient talks to). The real server checks
// the licence on every request; this one reads each request with the project's InstallerSerializer and always answers
// that the licence is refused. Nothing lets a request through.
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using Monitor.Installer.Framework.General;
using Monitor.Installer.Framework.Network;

namespace Monitor.Installer.Server.StandIn
{
    public sealed class LicenceRefusingServer : IDisposable
    {
        private readonly TcpListener listener;
        private readonly CancellationTokenSource stop = new CancellationTokenSource();

        /// <summary>
        /// Listens on 127.0.0.1 at the given port (0 picks a free one, see Port).
        /// </summary>
        public LicenceRefusingServer(int port)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Task.Run(AcceptLoop);
        }

        public int Port => ((IPEndPoint)listener.LocalEndpoint).Port;

        private async Task AcceptLoop()
        {
            while (!stop.IsCancellationRequested)
            {
                TcpClient client;
                try
                {
                    client = await listener.AcceptTcpClientAsync(stop.Token);
                }
                catch (Exception)
                {
                    return;
                }

                _ = Task.Run(() => Answer(client));
            }
        }

        private static void Answer(TcpClient client)
        {
            using (client)
            using (var stream = client.GetStream())
            {
                try
                {
                    var serializer = new InstallerSerializer();
                    var action = (INetworkAction)serializer.Deserialize(stream);
                    Console.WriteLine($"{DateTime.Now:s} {action.Type} from system {action.SystemId}: licence refused");

                    serializer.Serialize(stream, new NetworkResponse
                    {
                        Success = false,
                        ResponseToType = action.Type,
                        ResponseData = new UnauthorizedAccessException($"The licence of system {action.SystemId} is refused.")
                    });
                    stream.Flush();
                }
                catch (Exception e)
                {
                    Console.WriteLine($"{DateTime.Now:s} unreadable request: {e.Message}");
                }
            }
        }

        public void Dispose()
        {
            stop.Cancel();
            listener.Stop();
        }
    }
}
