/*
 * Serializable bag of package-manager settings, with no logic of its own: root folder, optional
 * certificate and package directory overrides, server address, target type and initialization
 * level.
 */
using System;

namespace Monitor.Installer.Framework.PackageManagement
{
    [Serializable]
    public class PackageManagerSettings : IPackageManagerSettings
    {
        public string RootFolder { get; set; }
        public string CertificatePathOverride { get; set; }
        public string PackageDirectoryOverride { get; set; }
        public string ServerAddress { get; set; }
        public InstallationTargetType TargetType { get; set; }
        public InitializationLevel InitializationLevel { get; set; }
    }
}
