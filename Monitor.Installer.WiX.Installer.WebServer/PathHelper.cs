using IOPath = System.IO.Path;

namespace Monitor.Installer.WiX.Installer.WebServer.Steps;

public static class PathHelper
{
    /// <summary>
    /// The folder the package installs into, beside the licence in the installation root.
    /// </summary>
    public static string GetWebServerPath(string installationFolder)
    {
        return IOPath.Combine(installationFolder, "MONITOR Web Server");
    }

    /// <summary>
    /// The service executable, whose configuration WriteConfigurationFileStep writes beside it.
    /// </summary>
    public static string GetWebServerServiceHostPath(string installationFolder)
    {
        return IOPath.Combine(GetWebServerPath(installationFolder), "Monitor.Web.ServiceHost.exe");
    }
}
