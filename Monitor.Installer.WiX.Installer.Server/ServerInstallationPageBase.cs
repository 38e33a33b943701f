/*
 * Gives server wizard pages typed access to the shared context. InstallationContext is null when
 * the holder's current context is not a ServerInstallationContext.
 */
using Monitor.Installer.WiX.Common;

namespace Monitor.Installer.WiX.Installer.Server
{
    public class ServerInstallationPageBase : InstallationPage
    {
        protected ServerInstallationContext InstallationContext
        {
            get { return this.ContextHolder.CurrentContext as ServerInstallationContext; }
        }
    }
}
