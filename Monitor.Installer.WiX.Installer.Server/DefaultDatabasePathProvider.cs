/*
 * Returns the Databases folder under MONITOR G5 in the machine-wide common application data
 * directory.
 */
using System;
using System.IO;

namespace Monitor.Installer.WiX.Installer.Server
{
    internal class DefaultDatabasePathProvider
    {
        public static string Get()
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "MONITOR G5", "Databases");
        }
    }
}
