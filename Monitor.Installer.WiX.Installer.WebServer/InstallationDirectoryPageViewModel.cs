using Monitor.Installer.Framework.General;
using Monitor.Installer.WiX.Common.ViewModels;

namespace Monitor.Installer.WiX.Installer.WebServer;

public class InstallationDirectoryPageViewModel : InstallationDirectoryPageViewModelBase<WebServerInstallationContext>
{
    public InstallationDirectoryPageViewModel(WebServerInstallationContext context, IFileSystemAdapter fileSystemAdapter) : base(context, fileSystemAdapter)
    {
        // A typed server address skips the environment page, so Back skips it too.
        if (!Context.UseAutomaticDiscovery)
            PreviousIndex = PageIndex.ServerSelectionPage;
    }
}
