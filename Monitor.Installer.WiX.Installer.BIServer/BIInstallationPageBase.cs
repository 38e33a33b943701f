/*
 * Gives BI pages their context: the holder's current context cast to the BI server type, or null
 * if it is another type.
 */
using Monitor.Installer.WiX.Common;

namespace Monitor.Installer.WiX.Installer.BIServer;

public class BIInstallationPageBase: InstallationPage
{
    public BIServerInstallationContext InstallationContext => ContextHolder.CurrentContext as BIServerInstallationContext;
}
