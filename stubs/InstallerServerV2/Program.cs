// Starts the v2 installer server's stand-in (see LicenceRefusingHttpServer) on the port of the first argument, else a
// free one; point the client at the address it prints with DEBUGMONITORINSTALLSERVERV2.
namespace Monitor.Installer.Server.v2.StandIn;

public static class Program
{
    public static void Main(string[] args)
    {
        using (var server = new LicenceRefusingHttpServer(args.Length > 0 ? int.Parse(args[0]) : 0))
        {
            Console.WriteLine($"v2 installer server stand-in on {server.BaseAddress}; every request is refused. Ctrl+C ends it.");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
