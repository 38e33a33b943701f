/*
 * Serializable answer to a version query: whether the version is an upgrade, plus its details.
 */
using Monitor.Installer.Framework.PackageManagement;
using System;

namespace Monitor.Installer.Framework.PackageManagement
{
    [Serializable]
    public class MonitorVersionResponse
    {
        public bool VersionIsAnUpgrade { get; set; }
        public MonitorVersionInformation VersionInformation { get; set; }
    }


}
