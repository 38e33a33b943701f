/*
 * Ties the shared certificate page logic to the client context type, adding nothing beyond passing
 * the context and file system adapter to the base class.
 */
using System.Windows;
using Monitor.Installer.Framework.General;
using Monitor.Installer.WiX.Common;
using Monitor.Installer.WiX.Common.ViewModels;

namespace Monitor.Installer.WiX.Installer.Client
{
    public class LicensePageViewModel : Common.ViewModels.LicensePageViewModel<ClientInstallationContext>
    {
        public LicensePageViewModel(ClientInstallationContext context, IFileSystemAdapter fileSystemAdapter)
            : base(context, fileSystemAdapter)
        {}
    }
}
