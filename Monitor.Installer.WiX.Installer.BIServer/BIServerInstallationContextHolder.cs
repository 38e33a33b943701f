/*
 * Supplies the installer's shared context. Each context it creates gets the server auto-discovery
 * service started and attached before any page uses it.
 */
using Monitor.Installer.Framework.Network;
using Monitor.Installer.Framework.v2.Infrastructure;
using Monitor.Installer.WiX.Common;

namespace Monitor.Installer.WiX.Installer.BIServer;

public class BIServerInstallationContextHolder : InstallationContextHolder<BIServerInstallationContext>
{
    protected override IInstallationContext CreateContext()
    {
        return new BIServerInstallationContext
        {
            AutoDiscoveryService = AutoDiscoveryService.Start()
        };
    }
}
