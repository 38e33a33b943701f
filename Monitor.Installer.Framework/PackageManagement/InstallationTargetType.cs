/*
 * Kinds of machine a package can target, each with a Description attribute holding its display
 * name; Undefined is not the zero value, so a default-initialized field reads as Server.
 */
namespace Monitor.Installer.Framework.PackageManagement
{
    public enum InstallationTargetType
    {
        [System.ComponentModel.Description("Server")]
        Server,
        [System.ComponentModel.Description("Client")]
        Client,
        [System.ComponentModel.Description("Web Server")]
        WebServer,
        [System.ComponentModel.Description("BI Server")]
        BIServer,
        [System.ComponentModel.Description("Undefined")]
        Undefined,
        [System.ComponentModel.Description("Frontend Server")]
        FrontendServer
    }
}
