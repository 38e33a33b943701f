/*
 * Directory page view model for the BI server context. When the server address was entered by
 * hand, it sets Back to the SelectServer step, which skips environment selection.
 */
using Monitor.Installer.Framework.General;
using Monitor.Installer.WiX.Common.ViewModels;

namespace Monitor.Installer.WiX.Installer.BIServer
{
    public class InstallationDirectoryPageViewModel : InstallationDirectoryPageViewModelBase<BIServerInstallationContext>
    {
        public InstallationDirectoryPageViewModel(BIServerInstallationContext context, IFileSystemAdapter fileSystemAdapter) :
            base(context, fileSystemAdapter)
        {
            if (!Context.UseAutomaticDiscovery)
            {
                PreviousIndex = (int?) BIInstallerStep.SelectServer;
            }
        }
    }
}
