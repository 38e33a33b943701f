/*
 * Returns the frontend server folder, the fixed subfolder "MONITOR Frontend Server" under the
 * installation folder.
 */
using System.IO;

namespace Monitor.Installer.WiX.Installer.FrontendServer.Steps;

public static class PathHelper
{
    public static string GetFrontendServerPath(string installationFolder)
    {
        return Path.Combine(installationFolder, "MONITOR Frontend Server");
    }
}
