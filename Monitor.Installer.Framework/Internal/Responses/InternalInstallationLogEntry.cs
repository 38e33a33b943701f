/*
 * One installation log record: which package of which product was installed, the version string,
 * who installed it, when, and in which environment.
 */
namespace Monitor.Installer.Framework.Internal.Responses
{
    using System;

    public class InternalInstallationLogEntry
    {
        public string ProductName { get; set; }
        public long PackageId { get; set; }
        public long ProductId { get; set; }
        public string InstalledVersion { get; set; }
        public string InstalledBy { get; set; }
        public DateTime Timestamp { get; set; }
        public long EnvironmentId { get; set; }
    }
}
