// Starts the installer server's stand-in (see LicenceRefusingServer): port from the first argument, else from
// DEBUGMONITORINSTALLPORT as the client reads it.
using System;
using System.Threading;
using Monitor.Installer.Framework.Network;

namespace Monitor.Installer.Server.StandIn
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var port = args.Length > 0 ? int.Parse(args[0]) : NetworkClient.GetRemotePort();

            using (var server = new LicenceRefusingServer(port))
            {
                Console.WriteLine($"Installer server stand-in on 127.0.0.1:{server.Port}; every request is refused. Ctrl+C ends it.");
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
