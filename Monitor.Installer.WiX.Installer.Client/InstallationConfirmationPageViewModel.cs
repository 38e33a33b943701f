/*
 * Exposes the chosen server address, certificate path and install folder for review, reading each
 * one live from the context.
 */
using Monitor.Installer.WiX.Common;
using Monitor.Installer.WiX.Common.ViewModels;

namespace Monitor.Installer.WiX.Installer.Client
{
    public class InstallationConfirmationPageViewModel : InstallationPageViewModelBase<ClientInstallationContext>
    {
        public InstallationConfirmationPageViewModel(ClientInstallationContext context) : base(context)
        {
        }

        /// <summary>
        /// Assumes SelectedServer is already set; a null selection throws here.
        /// </summary>
        public string SelectedServer { get { return Context.SelectedServer.Address; } }
        public string SelectedCertificiate { get { return Context.LicensePath; } }
        public string SelectedInstallationFolder { get { return Context.InstallationFolder; } }
    }
}
