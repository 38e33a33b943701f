/*
 * Checks that the service proxy address provider walks a region's address list and returns the
 * first address whose availability check passes. It keeps that answer for later calls, and it
 * throws AddressNotAvailableException when no address qualifies. A local HttpListener on a free
 * port plays the answering server and counts its requests. A second free port with nothing
 * listening gives an address that refuses connections.
 */
using System.Net;
using System.Net.Sockets;
using Monitor.AvailabilityModel;

namespace Monitor.Tests.AvailabilityModel;

public class ServiceProxyAddressProviderTests
{
    /// <summary>
    /// Serves each region's array from the dictionary, so these arrays are the addresses the
    /// provider sees.
    /// </summary>
    private class AddressList(Dictionary<ServiceProxyRegion, string[]> addresses) : IServiceProxyAddressList
    {
        public string[] GetAddressList(ServiceProxyRegion region) => addresses[region];
    }

    /// <summary>
    /// Binding port 0 lets the system pick an unused port, and the listener is stopped at once so
    /// the caller can bind that port.
    /// </summary>
    private static int FreePort()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return port;
    }

    [Fact]
    public void Skips_an_address_that_does_not_answer_and_refuses_a_region_without_one()
    {
        var answering = $"http://127.0.0.1:{FreePort()}/";
        using var http = new HttpListener();
        http.Prefixes.Add(answering);
        http.Start();
        var requests = 0;
        var server = Task.Run(async () =>
        {
            while (http.IsListening)
            {
                var context = await http.GetContextAsync();
                Interlocked.Increment(ref requests);
                // Paths ending in /down/ get 503 and all others get 200, so one listener serves
                // both a healthy address and a failing one.
                context.Response.StatusCode = context.Request.Url!.AbsolutePath.EndsWith("/down/") ? 503 : 200;
                context.Response.Close();
            }
        });
        // Europe lists the dead port first, so getting the answering address proves the provider
        // moves past a failed check; Asia has no address at all.
        var list = new AddressList(new()
        {
            [ServiceProxyRegion.Europe] = new[] { $"http://127.0.0.1:{FreePort()}/", answering },
            [ServiceProxyRegion.China] = new[] { answering + "down/" },
            [ServiceProxyRegion.Asia] = Array.Empty<string>(),
        });
        var provider = new ServiceProxyAddressProvider(list, new ServiceProxyAvailabilityChecker());

        Assert.Equal(answering, provider.GetAddress(ServiceProxyRegion.Europe));
        Assert.Equal(answering, provider.GetAddress(ServiceProxyRegion.Europe));
        // One request means the dead Europe address never reached this listener and the second
        // Europe lookup made no new check; this is asserted before the China lookup, whose check
        // would add a request.
        Assert.Equal(1, requests);
        Assert.Throws<AddressNotAvailableException>(() => provider.GetAddress(ServiceProxyRegion.Asia));
        // An address that answers with an error status is refused like one that does not answer.
        Assert.Throws<AddressNotAvailableException>(() => provider.GetAddress(ServiceProxyRegion.China));
        http.Stop();
    }
}
