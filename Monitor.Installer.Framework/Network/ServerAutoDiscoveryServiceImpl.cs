/*
 * Background UDP discovery of servers on the local networks. At construction it computes a
 * broadcast address for each IPv4 address on interfaces that are up and not loopback, then starts
 * a worker thread. The worker sends a fixed probe to each address, listens briefly for replies,
 * decodes each reply into a ServerInfo and adds it to a shared, locked list. It then sleeps until
 * the next period, or until Rescan wakes it. GetAll copies the list under the same lock, and
 * Dispose clears it and stops the loop.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading;

namespace Monitor.Installer.Framework.Network
{
    internal class ServerAutoDiscoveryServiceImpl : IServerAutoDiscoveryService
    {
        private const int BroadcastPort = 8002;
        private ServerFoundHandler serverFoundHandler;
        private readonly List<ServerInfo> foundServers;
        private readonly object sync;
        /// <summary>
        /// Computed once at construction, so interfaces that come up later are never probed.
        /// </summary>
        private readonly List<IPAddress> addressesToQuery;
        /// <summary>
        /// Volatile because Dispose writes it from another thread while the worker reads it on
        /// every cycle.
        /// </summary>
        private volatile bool enabled;
        /// <summary>
        /// Rescan sets this to cut the wait between sweeps short; it is reset at the start of each
        /// sweep.
        /// </summary>
        private readonly ManualResetEventSlim waitHandle;

        internal ServerAutoDiscoveryServiceImpl(ServerFoundHandler serverFoundHandler)
        {
            this.serverFoundHandler = serverFoundHandler;
            foundServers = new List<ServerInfo>();
            sync = new object();
            addressesToQuery = GetAllBroadcastAddresses().ToList();
            enabled = true;
            waitHandle = new ManualResetEventSlim();
            var worker = new Thread(Run) { IsBackground = true };
            worker.Start();
        }

        private void Run()
        {
            const int receiveTimeout = 2000;
            const int period = 30000;
            var client = new UdpClient { EnableBroadcast = true };
            IAsyncResult receiveResult = null;
            // The probe payload is 16 bytes, all set to 255.
            var buffer = new byte[16];
            var receiveWait = TimeSpan.FromSeconds(receiveTimeout / 1000d);

            for (var i = 0; i < buffer.Length; i++)
                buffer[i] = 255;

            while (enabled)
            {
                waitHandle.Reset();
                foreach (var address in addressesToQuery)
                {
                    try
                    {
                        var endpoint = new IPEndPoint(address, BroadcastPort);
                        client.BeginSend(buffer, buffer.Length, endpoint, EndSendCallback, client);
                        // At most one receive is outstanding; an unfinished one carries over to
                        // the next address or sweep instead of being restarted.
                        if (receiveResult == null)
                            receiveResult = client.BeginReceive(null, null);
                        // Waits up to 2 seconds per address, so a sweep over n addresses can take
                        // up to 2n seconds before the 30-second pause.
                        receiveResult.AsyncWaitHandle.WaitOne(receiveWait);
                        if (receiveResult.IsCompleted)
                        {
                            IPEndPoint remoteEndPoint = null;
                            var completedResult = receiveResult;
                            receiveResult = null;
                            // The pending result is cleared before EndReceive, so even if that
                            // call throws, the next iteration starts a new receive.
                            var receiveBytes = client.EndReceive(completedResult, ref remoteEndPoint);
                            HandleReceivedPacket(receiveBytes, remoteEndPoint);
                        }
                    }
                    catch (Exception)
                    {
                        // Polling errors on a single interface are ignored
                    }
                }
                // Sleeps 30 seconds unless Rescan sets the handle. Dispose does not set it, so the
                // loop sees enabled as false only after this wait ends.
                waitHandle.Wait(TimeSpan.FromSeconds(period / 1000d));
            }
        }

        private void EndSendCallback(IAsyncResult ar)
        {
            try
            {
                var client = ar.AsyncState as UdpClient;
                client?.EndSend(ar);
            }
            catch
            {
                // We dont really care, nothing depends on it
            }
        }

        private void HandleReceivedPacket(byte[] receivedData, IPEndPoint remoteEndPoint)
        {
            if (receivedData == null)
                return;

            // Replies shorter than 16 bytes are dropped, and longer ones use only their first 16:
            // the system id, then the environment id, read in the machine's byte order.
            if (receivedData.Length < 2 * sizeof(long))
                return;

            var systemId = BitConverter.ToInt64(receivedData, 0);
            var environmentId = BitConverter.ToInt64(receivedData, sizeof(long));

            // The server address is the reply's source address; the port is the ServerInfo
            // default, not the UDP port.
            var server = new ServerInfo(systemId, environmentId, remoteEndPoint.Address);
            OnServerFound(server);
        }

        public void Dispose()
        {
            // The handler is dropped first so later replies go unreported; the list is then
            // emptied and the loop told to stop.
            serverFoundHandler = null;
            lock (sync)
            {
                foundServers.Clear();
            }

            enabled = false;
        }

        public IEnumerable<ServerInfo> GetAll()
        {
            lock (sync)
            {
                // Returns a copy, so callers can enumerate it while the worker keeps adding.
                return new List<ServerInfo>(foundServers);
            }
        }

        public void Rescan(bool clearExisting)
        {
            if (clearExisting)
            {
                lock (sync)
                {
                    foundServers.Clear();
                }
            }

            // Wakes the worker for an immediate sweep; with clearExisting, the list is emptied
            // first so that only fresh replies remain.
            waitHandle.Set();
        }

        private void OnServerFound(ServerInfo serverinfo)
        {
            lock (sync)
            {
                // Duplicates, as judged by ServerInfo.Equals, are not added again.
                if (foundServers.All(x => !x.Equals(serverinfo)))
                    foundServers.Add(serverinfo);
            }

            // Called outside the lock and for every reply, including servers already listed, so
            // the handler may see the same server many times.
            serverFoundHandler?.Invoke(serverinfo);
        }

        private static IPAddress GetBroadcastAddress(IPAddress address, IPAddress subnetMask)
        {
            var ip = address.GetAddressBytes();
            var sm = subnetMask.GetAddressBytes();

            if (ip.Length != sm.Length)
            {
                // Mismatched lengths, as with a 16-byte IPv6 address against a 4-byte mask, give
                // None, which the caller filters out.
                return IPAddress.None;
            }

            var broadcastIpAddress = new byte[ip.Length];

            for (var i = 0; i < broadcastIpAddress.Length; i++)
            {
                // Sets every host bit: an address byte under a mask byte of 255 is kept, and under
                // a mask byte of 0 becomes 255. A 24-bit mask therefore keeps the first three
                // bytes and ends in 255.
                broadcastIpAddress[i] = (byte)(ip[i] | (sm[i] ^ 255));
            }

            return new IPAddress(broadcastIpAddress);
        }

        private static IEnumerable<IPAddress> GetBroadcastAddress(NetworkInterface @interface)
        {
            var unicastAddresses = @interface.GetIPProperties().UnicastAddresses;
            foreach (var unicastAddress in unicastAddresses)
            {
                yield return GetBroadcastAddress(unicastAddress.Address, unicastAddress.IPv4Mask);
            }
        }

        private IEnumerable<IPAddress> GetAllBroadcastAddresses()
        {
            return NetworkInterface
                .GetAllNetworkInterfaces()
                .Where(x => x.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                .Where(x => x.OperationalStatus == OperationalStatus.Up)
                .SelectMany(GetBroadcastAddress)
                .Where(x => !Equals(x, IPAddress.None));
        }
    }
}
