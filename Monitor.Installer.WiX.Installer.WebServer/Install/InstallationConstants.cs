/*
 * Shared constants for the web server installer. WebServerAppId tags the HTTPS certificate
 * binding, and WebServerProductIdentifier picks the product from the package database.
 */
namespace Monitor.Installer.WiX.Installer.WebServer.Steps.Install;

public static class InstallationConstants
{
    public const string InstallationServer = "installation.vendor.example";
    public const string WebServerAppId = "10d25e51-9071-4475-be9b-d15c51e71dc1";
    public const string UpdaterAppId = "20f8c0cb-2548-4199-8388-ddbcee81a62b";
    
    public const int WebServerProductIdentifier = 25;
}
