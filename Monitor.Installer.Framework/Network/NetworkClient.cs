/*
 * TCP client for the installation server. Each request serializes an INetworkAction onto the
 * socket stream and deserializes one NetworkResponse back. Environment variables can override the
 * host and port; otherwise built-in defaults apply. Connect must come before any send because it
 * creates the socket. After that, sends reconnect on their own when the socket is down and retry a
 * few times after I/O errors, and a failed response becomes a thrown exception. The factories at
 * the end choose between this client and the no-op LocalClient.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using Monitor.Installer.Framework.General;

namespace Monitor.Installer.Framework.Network
{
    public class NetworkClient : MarshalByRefObject, INetworkClient
    {
        private const string InstallationServer = "installation.vendor.example";
        private const int DefaultPort = 7710;

        private string serverAddress;
        /// <summary>
        /// Socket wrapper: replaced on every reconnect and closed on Dispose.
        /// </summary>
        private ITcpClient subject;

        [Obsolete("Use GetRemoteIp()", true)]
        public const string REMOTE_IP = InstallationServer;

        [Obsolete("Use GetRemotePort()", true)]
        public const int REMOTE_PORT = DefaultPort;

        public static string GetRemoteIp()
        {
            string ipOverride;
            try
            {
                // A failure reading the environment counts as no override.
                ipOverride = Environment.GetEnvironmentVariable("DEBUGMONITORINSTALLSERVER");
            }
            catch (Exception)
            {
                ipOverride = null;
            }

            return ipOverride ?? InstallationServer;
        }

        public static int GetRemotePort()
        {
            int? port = null;
            try
            {
                // A value that does not parse as an integer is swallowed by the catch below, and
                // the default port is used.
                var portOverride = Environment.GetEnvironmentVariable("DEBUGMONITORINSTALLPORT");
                if (portOverride != null)
                    port = int.Parse(portOverride);
            }
            catch (Exception) { }

            return port ?? DefaultPort;
        }

        public long SystemId { get; set; }
        public long EnvironmentId { get; set; }
        public long CompanyId { get; set; }
        /// <summary>
        /// Reading this property may reconnect as a side effect; it reports the connection state
        /// after that attempt.
        /// </summary>
        public bool IsValid { get { if (!subject.Connected) Reconnect(); return subject.Connected; } }

        public void Reconnect()
        {
            // Dispose current socket if any
            subject.Close();
            subject = CreateSubject();
            // Falls back to the override or default host when Connect was given no address.
            subject.Connect(serverAddress ?? GetRemoteIp(), GetRemotePort());
        }

        public void Connect(string serverAddress)
        {
            this.serverAddress = serverAddress;
            subject = CreateSubject();
            subject.Connect(this.serverAddress, GetRemotePort());
        }

        protected virtual ITcpClient CreateSubject()
        {
            // Virtual so that a subclass can supply a different ITcpClient.
            return new TcpClientAdapter(new TcpClient());
        }

        ~NetworkClient()
        {
            // Only Dispose(true) closes the socket, so the finalizer leaves it untouched.
            Dispose(false);
        }

        public T SendWithReply<T>(INetworkAction action, Action<long> onRead)
        {
            NetworkResponse result = null;
            try
            {
                result = SendInternal(action, onRead);

                // If the reply data is not a T, it is assumed to carry an exception, which is
                // thrown in its place.
                return (T)result.ResponseData;
            }
            catch (InvalidCastException)
            {
                throw result.ResponseData as Exception;
            }
        }

        public void Send(INetworkAction action)
        {
            SendInternal(action, null);
        }

        /// <summary>
        ///     Sends a TCP/IP instance of type <see cref="INetworkAction" /> to the server and analyzes the response afterwards.
        /// </summary>
        /// <remarks> Protocol: client => InstallationServerHost => response => client. </remarks>
        /// <param name="action"></param>
        /// <param name="retryCount"></param>
        /// <returns>The response to the <see cref="INetworkAction" /> initially send</returns>
        private NetworkResponse SendInternal(INetworkAction action, Action<long> onRead, int retryCount = 0)
        {
            try
            {
                if (!subject.Connected)
                {
                    Reconnect();
                }
                // A new serializer is created per call, so no state carries over between requests.
                var formatter = new InstallerSerializer();
                var stream = subject.GetStream();
                NetworkResponse result = null;
                try
                {
                    formatter.Serialize(stream, action);
                    stream.Flush();

                    result = GetResult(formatter, stream, onRead);
                }
                finally
                {
                    // Runs even when serialization or reading throws, so the stream is released
                    // after every exchange.
                    stream.Close();
                }

                // A failure reported by the server surfaces as the exception it sent, or as a
                // generic one when the data is not an exception.
                if (!result.Success)
                    throw result.ResponseData as Exception ?? new Exception("Communication error");

                return result;
            }
            catch (IOException)
            {
                // Retries only when the socket has actually dropped: up to five retries after the
                // first attempt, 100 ms apart, each on a fresh connection. Any other I/O error, or
                // a sixth failure, propagates to the caller.
                if (!subject.Connected && retryCount < 5)
                {
                    // Just need to wait for the server to close
                    Thread.Sleep(100);
                    Reconnect();
                    return SendInternal(action, onRead, retryCount + 1);
                }
                else
                    throw;
            }
        }

        private static NetworkResponse GetResult(InstallerSerializer formatter, Stream stream, Action<long> onRead)
        {
            if (onRead != null)
            {
                // The stream is wrapped for progress only when a callback exists, so plain sends
                // read the raw stream.
                stream = new ProgressReportingStream(stream, onRead);
            }
            var result = (NetworkResponse)formatter.Deserialize(stream);
            // A final report ensures the callback sees the full total, even when the last read
            // crossed no 4 KiB step.
            if (stream is ProgressReportingStream s)
                s.ReadDone();
            return result;
        }

        private void Dispose(bool disposing)
        {
            if (disposing && subject != null)
            {
                try { subject.Close(); }
                catch { }
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    public class NetworkClientFactory : INetworkClientFactory
    {
        /// <summary>
        /// The returned client is not connected yet; the caller must call Connect first.
        /// </summary>
        public INetworkClient CreateInstance() => new NetworkClient();
    }
    public class LocalClientFactory : INetworkClientFactory
    {
        public INetworkClient CreateInstance() => new LocalClient();
    }
}
