/*
 * Gives frontend pages the holder's current context typed as FrontendServerInstallationContext, or
 * null if it has another type.
 */
using Monitor.Installer.WiX.Common;

namespace Monitor.Installer.WiX.Installer.FrontendServer;

public class FrontendServerPageBase : InstallationPage
{
    public FrontendServerInstallationContext InstallationContext => ContextHolder.CurrentContext as FrontendServerInstallationContext;
}
