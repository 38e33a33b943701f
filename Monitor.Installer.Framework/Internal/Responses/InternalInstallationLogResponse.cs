/*
 * Response wrapping the array of installation log records.
 */
namespace Monitor.Installer.Framework.Internal.Responses
{
    public class InternalInstallationLogResponse
    {
        public InternalInstallationLogEntry[] InstallationLog { get; set; }
    }
}
