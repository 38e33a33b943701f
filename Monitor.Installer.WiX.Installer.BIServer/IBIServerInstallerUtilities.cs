/*
 * Creates a BI server installation context, with a flag saying whether installation is under way.
 */
using Monitor.Installer.Framework.Network;

namespace Monitor.Installer.WiX.Installer.BIServer;

public interface IBIServerInstallerUtilities
{
    IBIServerInstallationContext InitContext(bool installing);
}
