/*
 * Ties the shared generic license view model to the frontend server installation context; it adds
 * no behaviour of its own.
 */
using Monitor.Installer.Framework.General;
using Monitor.Installer.WiX.Common.ViewModels;

namespace Monitor.Installer.WiX.Installer.FrontendServer;

public class LicensePageViewModel : LicensePageViewModel<FrontendServerInstallationContext>
{
    public LicensePageViewModel(FrontendServerInstallationContext context, IFileSystemAdapter fileSystemAdapter) : base(context, fileSystemAdapter)
    {
    }
}
