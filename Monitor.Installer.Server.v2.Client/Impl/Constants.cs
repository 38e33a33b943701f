/*
 * Holds the fixed base address string for the installer server.
 */
namespace Monitor.Installer.Server.v2.Client.Impl;

internal static class Constants
{
    public const string BaseAddress = "https://installation.vendor.example/server/";
}
