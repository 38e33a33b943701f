/*
 * Gives client pages typed access to the shared current context. The cast yields null if the
 * holder's context is not a ClientInstallationContext.
 */
using Monitor.Installer.WiX.Common;
using System.Windows;

namespace Monitor.Installer.WiX.Installer.Client
{
    public class ClientInstallationPageBase : InstallationPage
    {
        protected ClientInstallationContext InstallationContext
        {
            get { return ContextHolder.CurrentContext as ClientInstallationContext; }
        }
    }
}
