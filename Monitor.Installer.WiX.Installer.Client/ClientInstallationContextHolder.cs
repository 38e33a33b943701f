/*
 * Creates the client wizard context and starts the server auto-discovery service while doing so,
 * which means pages reading the context later find the service already set.
 */
using Monitor.Installer.Framework.Network;
using Monitor.Installer.Framework.v2.Infrastructure;
using Monitor.Installer.WiX.Common;

namespace Monitor.Installer.WiX.Installer.Client
{
    public class ClientInstallationContextHolder : InstallationContextHolder<ClientInstallationContext>
    {
        protected override IInstallationContext CreateContext()
        {
            return new ClientInstallationContext
                {
                    AutoDiscoveryService = AutoDiscoveryService.Start(null),
                };
        }
    }
}
