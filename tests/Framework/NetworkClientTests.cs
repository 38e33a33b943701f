/*
 * Runs NetworkClient against a one-shot TCP server on loopback. The server reads a request with
 * InstallerSerializer and replies with a failed NetworkResponse carrying an exception. The test
 * checks that the client throws that exception and that the request arrived intact.
 */
using System.Net;
using System.Net.Sockets;
using Monitor.Installer.Framework.General;
using Monitor.Installer.Framework.Network;

namespace Monitor.Tests.Framework;

// The client reads its port from DEBUGMONITORINSTALLPORT, which the tests of that collection set too.
[Collection("DEBUGMONITORINSTALLPORT")]
public class NetworkClientTests
{
    [Fact]
    public async Task A_request_refused_by_the_server_becomes_the_clients_exception()
    {
        // Port 0 takes any free port, and the chosen port reaches the client through the
        // environment variable before Connect.
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        Environment.SetEnvironmentVariable("DEBUGMONITORINSTALLPORT", ((IPEndPoint)listener.LocalEndpoint).Port.ToString());
        var certificate = SignedComponentTests.NewCertificate(42);
        var server = Task.Run(() =>
        {
            using var connection = listener.AcceptTcpClient();
            using var stream = connection.GetStream();
            var serializer = new InstallerSerializer();
            var request = (INetworkAction)serializer.Deserialize(stream);
            // The reply goes back on the same stream and names the type of request it answers.
            serializer.Serialize(stream, new NetworkResponse
            {
                Success = false,
                ResponseToType = request.Type,
                ResponseData = new UnauthorizedAccessException("The licence is refused.")
            });
            return request;
        });

        using INetworkClient client = new NetworkClient();
        client.Connect("127.0.0.1");
        // SendWithReply throws the exception from ResponseData, keeping its type and message.
        var error = Assert.Throws<UnauthorizedAccessException>(
            () => client.SendWithReply<object>(new SyncAction(42, 7, "127.0.0.1", certificate)));
        // Awaited after the client call, so the server's copy of the request can be checked.
        var received = (SyncAction)await server;
        listener.Stop();

        Assert.Equal("The licence is refused.", error.Message);
        Assert.Equal(7, received.EnvironmentId);
        // The request still validates against the certificate after the round trip.
        Assert.True(received.IsValid(certificate));
    }
}
