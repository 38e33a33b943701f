/*
 * Serializable record of one version: its number, release date and release notes address.
 */
using System;

namespace Monitor.Installer.Framework.PackageManagement
{
    [Serializable]
    public class MonitorVersionInformation
    {
        public Version Version { get; set; }
        public DateTime ReleaseDate { get; set; }
        public Uri ReleaseNotes { get; set; }
    }
}
