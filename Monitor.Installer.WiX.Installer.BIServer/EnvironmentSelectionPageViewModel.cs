/*
 * Lets the user pick one entry from Context.Servers, which the server selection page fills. The
 * choice is written straight to the context, and the page is valid only once a server is selected.
 */
using Monitor.Installer.WiX.Common;
using Monitor.Installer.WiX.Common.ViewModels;

namespace Monitor.Installer.WiX.Installer.BIServer
{
    public class EnvironmentSelectionPageViewModel : InstallationPageViewModelBase<BIServerInstallationContext>
    {
        public EnvironmentSelectionPageViewModel(BIServerInstallationContext context)
            : base(context)
        {
        }

        public ServerInformation[] Servers => Context.Servers;

        public ServerInformation SelectedServer
        {
            get { return Context.SelectedServer; }
            set
            {
                Context.SelectedServer = value;
                // Only IsValid is announced; the bound SelectedServer value itself raises no
                // change notification.
                OnPropertyChanged(() => IsValid);
            }
        }

        public override bool IsValid => Context.SelectedServer != null;
    }
}
