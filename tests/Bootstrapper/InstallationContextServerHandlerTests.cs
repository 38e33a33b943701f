/*
 * Feeds InstallationContextServerHandler request streams written the way the pipe client writes
 * them, and checks each route. The context request is answered on the same stream. Progress
 * reports go to NavigationHub, and log messages go to the server's static logger. The handler
 * reads the route first and dispatches on it.
 */
using Monitor.ComponentModel.Utils;
using Monitor.Installer.Framework.v2.Logging;
using Monitor.Installer.WiX;
using Monitor.Installer.WiX.Common;
using Monitor.Installer.WiX.Installer.Client;

namespace Monitor.Tests.WiXBootstrapper;

// The handler reports progress to the static NavigationHub, which other tests replace: run alone.
[CollectionDefinition(nameof(NavigationHub), DisableParallelization = true)]
public class NavigationHubCollection
{
}

[Collection(nameof(NavigationHub))]
public class InstallationContextServerHandlerTests
{
    /// <summary>
    /// Formats each call with string.Format and keeps the result, so a test can search for the
    /// logged text.
    /// </summary>
    private sealed class RecordingFileLogger : ISimpleFileLogger
    {
        public List<string> Lines { get; } = new();
        public void Log(string format, params object[] args) => Lines.Add(string.Format(format, args));
    }

    /// <summary>
    /// xUnit builds a new instance of the test class for each test, so each test gets its own
    /// handler serving the same client context.
    /// </summary>
    private readonly InstallationContextServerHandler<ClientInstallationContext> handler = new(new ClientInstallationContext
    {
        InstallationFolder = "/opt/monitor",
        ServerAddress = "localhost:9000",
    });

    // The client's request, written as NamedPipeCommunicationLink writes it, then read by the host from the start.
    private static MemoryStream Request(Action<Stream> write)
    {
        var stream = new MemoryStream();
        write(stream);
        // Writing leaves the position at the end, where the handler would find nothing to read.
        stream.Position = 0;
        return stream;
    }

    [Fact]
    public void Get_context_is_answered_with_the_served_context()
    {
        var stream = Request(s => PayloadSerializer.Serialize(s, InstallationContextMessageRoute.GetInstallationContext));

        handler.HandleRequest(stream);

        // The request is the single route byte and the handler writes its reply after it, so
        // reading from position 1 gets the serialized context.
        stream.Position = 1;
        var context = PayloadSerializer.Deserialize<ClientInstallationContext>(stream);
        Assert.Equal(("/opt/monitor", "localhost:9000"), (context.InstallationFolder, context.ServerAddress));
    }

    [Fact]
    public void Progress_goes_to_the_navigation_hub_and_log_messages_to_the_log()
    {
        var logger = new RecordingFileLogger();
        // The logger is static, so the previous one is saved here and put back in finally for the
        // tests that follow.
        var previousLogger = InstallationContextServer.Logger;
        InstallationContextServer.Logger = new Logger(logger, LogLevel.Info);
        // Initialising with null gives NavigationHub.Instance a value whose Progress event can be
        // subscribed.
        NavigationHub.InitNavigationHub(null);
        ProgressUpdate received = null;
        NavigationHub.Instance.Progress += p => received = p;
        try
        {
            handler.HandleRequest(Request(s => PayloadSerializer.Serialize(s, new ProgressUpdate { Package = "Client", OverallProgressPercentage = 50 }, InstallationContextMessageRoute.ReportProgress)));
            handler.HandleRequest(Request(s => PayloadSerializer.Serialize(s, "step failed", InstallationContextMessageRoute.WriteLog)));
        }
        finally
        {
            InstallationContextServer.Logger = previousLogger;
        }

        Assert.Equal(("Client", 50), (received.Package, received.OverallProgressPercentage));
        Assert.Contains(logger.Lines, line => line.Contains("step failed"));
    }

    [Fact]
    public void A_closed_client_ends_the_request_and_an_unknown_route_throws()
    {
        var closed = new MemoryStream();
        // An empty stream reads as a client that has gone away: the handler returns without
        // writing anything.
        handler.HandleRequest(closed);
        Assert.Equal(0, closed.Length);

        // 0xFF matches no route, and the handler throws rather than ignoring it.
        Assert.Throws<ArgumentOutOfRangeException>(() => handler.HandleRequest(Request(s => s.WriteByte(0xFF))));
    }
}
