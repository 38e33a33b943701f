/*
 * Lets the user pick one of the context's servers. Reads and writes go straight to the context,
 * and the page is valid only once a server is selected.
 */
using Monitor.Installer.WiX.Common;
using Monitor.Installer.WiX.Common.ViewModels;

namespace Monitor.Installer.WiX.Installer.Client
{
    public class EnvironmentSelectionPageViewModel : InstallationPageViewModelBase<ClientInstallationContext>
    {
        public EnvironmentSelectionPageViewModel(ClientInstallationContext context) : base(context)
        {
        }

        public ServerInformation[] Servers
        {
            get { return Context.Servers; }
        }

        public ServerInformation SelectedServer
        {
            get { return Context.SelectedServer; }
            set
            {
                Context.SelectedServer = value;
                // Validity depends on the selection, so it is re-notified here; setting null, for
                // example, makes the page invalid.
                OnPropertyChanged(() => IsValid);
            }
        }

        public override bool IsValid
        {
            get { return Context.SelectedServer != null; }
        }
    }
}
