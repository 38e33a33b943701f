/*
 * Fixes the shared licence page view model to the web server context so that the web server
 * licence page can use it.
 */
using Monitor.Installer.Framework.General;
using Monitor.Installer.WiX.Common.ViewModels;

namespace Monitor.Installer.WiX.Installer.WebServer;

public class LicensePageViewModel : LicensePageViewModel<WebServerInstallationContext>
{
    public LicensePageViewModel(WebServerInstallationContext context, IFileSystemAdapter fileSystemAdapter) : base(context, fileSystemAdapter)
    {
    }
}
