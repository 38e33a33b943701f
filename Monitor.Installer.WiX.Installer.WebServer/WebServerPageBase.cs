/*
 * Gives pages the holder's current context typed as a web server context, or null when it is
 * another kind.
 */
using Monitor.Installer.WiX.Common;

namespace Monitor.Installer.WiX.Installer.WebServer;

public class WebServerPageBase : InstallationPage
{
    protected WebServerInstallationContext InstallationContext => ContextHolder.CurrentContext as WebServerInstallationContext;
}
