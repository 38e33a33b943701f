/*
 * Builds the BI server's subfolder path by combining the installation folder with the fixed name
 * "MONITOR BI Server".
 */
using IOPath = System.IO.Path;

namespace Monitor.Installer.WiX.Installer.BIServer.Steps
{
    public static class PathHelper
    {
        public static string GetBIServerPath(string installationFolder)
        {
            return IOPath.Combine(installationFolder, "MONITOR BI Server");
        }
    }
}
