/*
 * CreateContext returns a new, empty ServerInstallationContext, so the generic holder base works
 * with the server-specific type.
 */
using Monitor.Installer.Framework.v2.Infrastructure;
using Monitor.Installer.WiX.Common;

namespace Monitor.Installer.WiX.Installer.Server
{
    public class ServerInstallationContextHolder : InstallationContextHolder<ServerInstallationContext>
    {
        protected override IInstallationContext CreateContext()
        {
            return new ServerInstallationContext();
        }
    }
}
