/*
 * Adds client-specific back navigation to the shared install folder page logic.
 */
using Monitor.Installer.Framework.General;
using Monitor.Installer.WiX.Common.ViewModels;

namespace Monitor.Installer.WiX.Installer.Client
{
    public class InstallationDirectoryPageViewModel : InstallationDirectoryPageViewModelBase<ClientInstallationContext>
    {
        public InstallationDirectoryPageViewModel(ClientInstallationContext context, IFileSystemAdapter fileSystemAdapter)
            : base(context, fileSystemAdapter)
        {
            // When automatic discovery is off, Back goes to index 2, the number on
            // ServerSelectionPage. Otherwise the base class's previous index stands.
            if (!Context.UseAutomaticDiscovery)
                PreviousIndex = 2;
        }
    }
}
