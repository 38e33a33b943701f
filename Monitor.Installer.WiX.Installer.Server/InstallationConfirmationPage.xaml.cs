/*
 * Backs the confirmation page that sums up the user's choices before the install starts. Each view
 * model property reads straight from the shared ServerInstallationContext, so it shows whatever
 * the earlier pages stored there.
 */
using Monitor.Installer.WiX.Common;
using Monitor.Installer.WiX.Common.ViewModels;

namespace Monitor.Installer.WiX.Installer.Server
{
    /// <summary>
    /// Interaction logic for InstallationConfirmationPage.xaml
    /// </summary>
    [InstallationPage(600)]
    public partial class InstallationConfirmationPage : ServerInstallationPageBase
    {
        private InstallationConfirmationPageViewModel ViewModel { get; set; }

        public InstallationConfirmationPage()
        {
            this.InitializeComponent();
            this.ViewModel = new InstallationConfirmationPageViewModel(this.InstallationContext);
            this.DataContext = this.ViewModel;
        }
    }

    public class InstallationConfirmationPageViewModel : InstallationPageViewModelBase<ServerInstallationContext>
    {
        public InstallationConfirmationPageViewModel(ServerInstallationContext context)
            : base(context)
        {
        }

        public string SelectedEnvironment
        {
            get
            {
                // The text depends on the selection policy. CreateAlways describes the environment
                // type to be made, with {0} filled by the enum's text. UseExisting shows the
                // chosen environment's Name. Any other policy yields null.
                switch (this.Context.EnvironmentSelectionPolicy)
                {
                    case EnvironmentSelectionPolicy.CreateAlways:
                        return string.Format("Create a new {0} environment", this.Context.SelectedEnvironmentType);
                    case EnvironmentSelectionPolicy.UseExisting:
                        return this.Context.SelectedEnvironment.Name;
                }
                return null;
            }
        }

        public string SelectedCertificiate
        {
            // Exposes the context's LicensePath as the certificate shown for confirmation.
            get { return this.Context.LicensePath; }
        }

        public string SelectedInstallationFolder
        {
            // Reads the folder held in the context, so it matches what the folder page left there.
            get { return this.Context.InstallationFolder; }
        }
    }
}
