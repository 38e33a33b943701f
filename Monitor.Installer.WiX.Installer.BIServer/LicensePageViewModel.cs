/*
 * Uses the shared licence page view model for the BI server installation context, with no changes.
 */
using Monitor.Installer.Framework.General;
using Monitor.Installer.WiX.Common.ViewModels;

namespace Monitor.Installer.WiX.Installer.BIServer
{
    public class LicensePageViewModel : Common.ViewModels.LicensePageViewModel<BIServerInstallationContext>
    {
        public LicensePageViewModel(BIServerInstallationContext context, IFileSystemAdapter fileSystemAdapter)
            : base(context, fileSystemAdapter)
        {
        }
    }
}
