// Stand-in for the vendor's v2 installer server (the HTTPS server that Monitor.Installer.Server.v2.Client talks to). The real server checks
// the licence on every request; this one listens over plain HTTP on 127.0.0.1, reads each request (route, headers,
// JSON body), keeps it in Requests and always refuses: 401 to a request without the licence signature, 403 to a
// signed one. Nothing makes a key or lets a request through.
using System.Collections.Concurrent;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Monitor.Installer.Framework.v2.Net;
using Newtonsoft.Json.Linq;

namespace Monitor.Installer.Server.v2.StandIn;

public sealed class LicenceRefusingHttpServer : IDisposable
{
    private readonly HttpListener listener = new HttpListener();

    /// <summary>
    /// Listens on 127.0.0.1 at the given port (0 picks a free one); BaseAddress is the address to point the client at.
    /// </summary>
    public LicenceRefusingHttpServer(int port)
    {
        if (port == 0)
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
        }

        BaseAddress = $"http://127.0.0.1:{port}/server/";
        listener.Prefixes.Add(BaseAddress);
        listener.Start();
        Task.Run(AnswerLoop);
    }

    public string BaseAddress { get; }

    /// <summary>
    /// Every request read, in the order they came.
    /// </summary>
    public ConcurrentQueue<SeenRequest> Requests { get; } = new ConcurrentQueue<SeenRequest>();

    private async Task AnswerLoop()
    {
        while (listener.IsListening)
        {
            HttpListenerContext context;
            try
            {
                context = await listener.GetContextAsync();
            }
            catch (Exception)
            {
                return;
            }

            Answer(context);
        }
    }

    private void Answer(HttpListenerContext context)
    {
        var request = context.Request;
        string body;
        using (var reader = new StreamReader(request.InputStream, Encoding.UTF8))
        {
            body = reader.ReadToEnd();
        }

        var seen = new SeenRequest(
            request.HttpMethod,
            request.Url!.PathAndQuery.Substring(new Uri(BaseAddress).AbsolutePath.Length),
            request.Headers.AllKeys.ToDictionary(k => k!, k => request.Headers[k]!, StringComparer.OrdinalIgnoreCase),
            body.Length == 0 ? null : JToken.Parse(body));
        Requests.Enqueue(seen);

        var signed = seen.Headers.ContainsKey(WellKnownHeaders.Signature);
        var message = signed
            ? $"The licence of system {seen.Headers.GetValueOrDefault(WellKnownHeaders.SystemId)} is not accepted for {seen.Method} {seen.Route}."
            : $"{seen.Method} {seen.Route} needs a session; sign in with the licence certificate.";
        Console.WriteLine($"{DateTime.Now:s} {seen.Method} {seen.Route}: refused");

        var bytes = Encoding.UTF8.GetBytes(message);
        context.Response.StatusCode = signed ? 403 : 401;
        context.Response.ContentType = "text/plain; charset=utf-8";
        context.Response.OutputStream.Write(bytes);
        context.Response.Close();
    }

    public void Dispose()
    {
        listener.Close();
    }
}

/// <summary>
/// A request as the stand-in read it: the route below the server's base address, the headers and the JSON body.
/// </summary>
public record SeenRequest(string Method, string Route, IReadOnlyDictionary<string, string> Headers, JToken? Body);
