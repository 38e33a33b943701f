namespace Monitor.Installer.Framework.Network
{
    using System.Net;
    using System.Net.Sockets;

    /// <summary>
    /// A wrapper around <see cref="TcpClient"/> class
    /// </summary>
    public class TcpClientAdapter : ITcpClient
    {
        /// <summary>
        /// The base client.
        /// </summary>
        private readonly TcpClient client;

        /// <summary>
        /// Gets a value indicating whether the underlying Socket for a 
        /// <see cref="TcpClientAdapter" /> is connected to a remote host.
        /// </summary>
        public bool Connected
        {
            // Reflects the socket state as of the last I/O operation, so a dropped peer is only
            // seen after a read or write.
            get { return this.client.Connected; }
        }

        /// <summary>
        /// Gets the underlying <see cref="Socket"/>. 
        /// </summary>
        public Socket Client
        {
            // Hands out the live socket, so callers can change or close the connection without
            // going through this adapter.
            get { return this.client.Client; }
        }

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        /// <param name="client">The client.</param>
        public TcpClientAdapter( TcpClient client )
        {
            this.client = client;
        }

        /// <summary>
        /// Disposes the <see cref="TcpClientAdapter" /> instance and 
        /// requests that the underlying TCP connection be closed.
        /// </summary>
        public void Close()
        {
            // The socket is closed first and then the client itself, so both the socket and the
            // client's own resources are released.
            this.client.Client.Close();
            this.client.Close();
        }

        /// <summary>
        /// Connects the specified hostname.
        /// </summary>
        /// <param name="hostname">The hostname.</param>
        /// <param name="port">The port.</param>
        public void Connect( string hostname, int port )
        {
            this.client.Connect( hostname, port );
        }

        /// <summary>
        /// Connects the specified end point.
        /// </summary>
        /// <param name="endPoint">The end point.</param>
        public void Connect( IPEndPoint endPoint )
        {
            this.client.Connect( endPoint );
        }

        /// <summary>
        /// Returns the stream used to send and receive data.
        /// </summary>
        public NetworkStream GetStream()
        {
            // Throws if called before a connection is made; the stream belongs to the wrapped
            // client, so Close also ends it.
            return this.client.GetStream();
        }
    }
}
