/*
 * Offers the servers listed in the web server context and stores the user's pick directly as the
 * context's SelectedServer.
 */
using Monitor.Installer.WiX.Common;
using Monitor.Installer.WiX.Common.ViewModels;

namespace Monitor.Installer.WiX.Installer.WebServer;

public class EnvironmentSelectionPageViewModel : InstallationPageViewModelBase<WebServerInstallationContext>
{
    public EnvironmentSelectionPageViewModel(WebServerInstallationContext context) : base(context)
    {
    }

    public ServerInformation[] Servers => Context.Servers;

    public ServerInformation SelectedServer
    {
        get => Context.SelectedServer;
        set
        {
            Context.SelectedServer = value;
            OnPropertyChanged(() => IsValid);
        }
    }

    /// <summary>
    /// Because the context holds the pick, returning to this page keeps it valid without choosing
    /// again.
    /// </summary>
    public override bool IsValid => Context.SelectedServer != null;
}
