/*
 * Builds the wizard page that tries to set up the client without user input. The constructor wires
 * a view model to server discovery, a certificate downloader and a DNS wrapper, then starts an
 * automatic attempt right away. Cancel sends the user to the manual installation path, and Retry
 * starts the attempt again. The attempt's task is not awaited, so the constructor and the click
 * handlers return at once while the view model updates the flags the page binds to.
 */
using System;
using System.Net.Http;
using Monitor.ComponentModel.Utils.FileSystem;
using Monitor.Installer.Framework.General;
using Monitor.Installer.WiX.Common;
using Monitor.Installer.WiX.Installer.Client.Infrastructure;

namespace Monitor.Installer.WiX.Installer.Client
{
    [InstallationPage(8)]
    public partial class AutomaticInstallationPage
    {
        public AutomaticInstallationPage()
        {
            InitializeComponent();

            // The discovery service comes from the shared context, where the context holder starts
            // it when the context is created. Certificate downloads get their own five-second HTTP
            // timeout.
            ViewModel = new AutomaticInstallationPageViewModel(
                InstallationContext,
                new MonitorServerDiscovery(InstallationContext.AutoDiscoveryService),
                new CertificateDownloader(
                    new HttpClientAdapter(
                        new HttpClient {Timeout = TimeSpan.FromSeconds(5)}),
                    new Monitor.ComponentModel.Utils.FileSystem.FileSystemAdapter(),
                    new PathHelper()),
                new DnsWrapper());

            // Will show a UI indication of progress while search is ongoing.
            ViewModel.AttemptAutomaticInstallation().ConfigureAwait(false);
        }

        private AutomaticInstallationPageViewModel ViewModel
        {
            // The view model is read back from DataContext, so this is null if something else
            // replaces the DataContext.
            get { return DataContext as AutomaticInstallationPageViewModel; }
            set { DataContext = value; }
        }

        private void Cancel(object sender, System.Windows.RoutedEventArgs e)
        {
            ViewModel.NavigateToManualInstallation();
        }

        private void Retry(object sender, System.Windows.RoutedEventArgs e)
        {
            // Will show a UI indication of progress while search is ongoing.
            ViewModel.AttemptAutomaticInstallation().ConfigureAwait(false);
        }
    }
}
