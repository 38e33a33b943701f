/*
 * Drives the automatic path: it discovers servers and goes on only when exactly one answers. It
 * then downloads that server's certificate into LicensePath, resolves the server's IP address to a
 * host name, stores the server as SelectedServer and jumps to page index 6. Finding no server or
 * several, or a failed download or lookup, sets AutomaticInstallationNotPossible and stops, and
 * anything already written to the context stays there. The bool setters raise change notifications
 * so the page can switch between its progress and failure views.
 */
using System.Threading.Tasks;
using Monitor.Installer.Framework.General;
using Monitor.Installer.Framework.Network;
using Monitor.Installer.WiX.Common.ViewModels;
using Monitor.Installer.WiX.Installer.Client.Infrastructure;
using Monitor.Installer.WiX.Common;
using System;

namespace Monitor.Installer.WiX.Installer.Client
{
    public class AutomaticInstallationPageViewModel : InstallationPageViewModelBase<ClientInstallationContext>
    {
        private readonly IMonitorServerDiscovery monitorServerDiscovery;
        private readonly ICertificateDownloader certificateDownloader;
        private readonly IDnsWrapper dnsWrapper;
        private bool automaticInstallationNotPossible;
        private bool multipleServersDetected;

        /// <summary>
        /// Passed to DiscoverAsync as the discovery window. It is separate from the five-second
        /// HTTP timeout that the page gives the certificate downloader.
        /// </summary>
        public static TimeSpan Timeout { get { return TimeSpan.FromSeconds(10); } }

        public bool AutomaticInstallationNotPossible
        {
            get { return automaticInstallationNotPossible; }
            set
            {
                automaticInstallationNotPossible = value;
                OnPropertyChanged("AutomaticInstallationNotPossible");
                // AutomaticInstallationInProgress is derived as the negation of this flag, so it
                // must be notified too or its bindings go stale.
                OnPropertyChanged("AutomaticInstallationInProgress");
            }
        }

        public bool MultipleServersDetected
        {
            get { return multipleServersDetected; }
            set
            {
                multipleServersDetected = value;
                OnPropertyChanged("MultipleServersDetected");
            }
        }

        public bool AutomaticInstallationInProgress { get { return !AutomaticInstallationNotPossible; } }

        public override bool ShowFinishButtonIfAvailable { get { return false; } }

        public AutomaticInstallationPageViewModel(
            ClientInstallationContext context,
            IMonitorServerDiscovery monitorServerDiscovery,
            ICertificateDownloader certificateDownloader,
            IDnsWrapper dnsWrapper)
            : base(context)
        {
            this.monitorServerDiscovery = monitorServerDiscovery;
            this.certificateDownloader = certificateDownloader;
            this.dnsWrapper = dnsWrapper;
        }

        public async Task AttemptAutomaticInstallation()
        {
            // Reset at the start so that a retry shows progress again. MultipleServersDetected is
            // not reset here; it is only overwritten when discovery does not return exactly one
            // server.
            AutomaticInstallationNotPossible = false;
            var discoveryResult = await monitorServerDiscovery.DiscoverAsync(Timeout);
            if (discoveryResult.Length != 1)
            {
                AutomaticInstallationNotPossible = true;
                // For example, 0 servers gives false (none found) and 3 servers gives true.
                MultipleServersDetected = discoveryResult.Length > 1;
                return;
            }

            try
            {
                // An exception of any type from the download ends the attempt without touching
                // SelectedServer.
                Context.LicensePath = await certificateDownloader.DownloadCertificateAsync(discoveryResult[0]);
            }
            catch (Exception)
            {
                AutomaticInstallationNotPossible = true;
                return;
            }

            try
            {
                // The resolved host name, not the IP address, becomes Address. ClientInstaller
                // later uses it as the server address and records it in the registry.
                var hostEntry = dnsWrapper.GetHostEntry(discoveryResult[0].IpAddress);

                Context.SelectedServer = new ServerInformation()
                {
                    Address = hostEntry.HostName,
                    EnvironmentId = discoveryResult[0].EnvironmentId
                };
            }
            catch (Exception)
            {
                AutomaticInstallationNotPossible = true;
                return;
            }

            // Index 6 matches the number on InstallationProgressPage's InstallationPage attribute.
            NavigateToIndex(6);
        }

        public void NavigateToManualInstallation()
        {
            // Index 1 matches LicensePage, the first manual step.
            NavigateToIndex(1);
        }
    }
}
