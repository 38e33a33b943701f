/*
 * Names the two installation modes; the welcome page's choice of one sets the next page.
 */
namespace Monitor.Installer.WiX.Installer.Client;

public enum ClientInstallationType
{
    Simple,
    Advanced
}
