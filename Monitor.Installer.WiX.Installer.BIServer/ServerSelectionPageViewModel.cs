/*
 * Lets the user choose between automatic discovery and a hand-typed server address, then on Next
 * asks the servers for their environments. OnNext loads the licence certificate and works out
 * candidate addresses through lazy iterators. For each address it sends a request and stores the
 * de-duplicated results in Context.Servers. In manual mode it also selects the first result and
 * jumps to folder selection. Errors show a message box, and the wizard stays on this page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows;
using Monitor.Installer.Framework.General;
using Monitor.Installer.Framework.InstallationEnvironment;
using Monitor.Installer.Framework.Network;
using Monitor.Installer.Framework.PackageManagement;
using Monitor.Installer.WiX.Common;
using Monitor.Installer.WiX.Common.ViewModels;

namespace Monitor.Installer.WiX.Installer.BIServer
{
    public class ServerSelectionPageViewModel : InstallationPageViewModelBase<BIServerInstallationContext>
    {
        /// <summary>
        /// Winsock's host-not-found code, compared with SocketException.ErrorCode so that an
        /// unresolvable IP falls back to its own text.
        /// </summary>
        private const uint WSAHOST_NOT_FOUND = 11001;

        public ServerSelectionPageViewModel(BIServerInstallationContext context)
            : base(context)
        {
            // Every new instance forces automatic discovery back on and, when a discovery service
            // exists, starts a rescan.
            Context.UseAutomaticDiscovery = true;
            Context.AutoDiscoveryService?.Rescan(false);
        }

        public bool UseAutomaticDiscovery
        {
            get { return Context.UseAutomaticDiscovery; }
            set
            {
                Context.UseAutomaticDiscovery = value;
                // Changing the mode clears any earlier selection, so the server has to be chosen
                // again.
                Context.SelectedServer = null;
                OnPropertyChanged(() => UseAutomaticDiscovery);
                OnPropertyChanged(() => CanSpecifyServer);
                OnPropertyChanged(() => IsValid);
            }
        }

        public bool CanSpecifyServer => !UseAutomaticDiscovery;

        public string ServerAddress
        {
            get { return Context.ServerAddress; }
            set
            {
                Context.ServerAddress = value;
                OnPropertyChanged(() => ServerAddress);
                OnPropertyChanged(() => IsValid);
            }
        }

        /// <summary>
        /// Automatic mode is always valid. Manual mode needs a non-empty address, and whitespace
        /// alone still passes.
        /// </summary>
        public override bool IsValid => (Context.UseAutomaticDiscovery || !string.IsNullOrEmpty(ServerAddress));

        /// <summary>
        /// Lazy: lookups run only as GetConfigurations enumerates. Discovered servers are kept only
        /// when their SystemId matches the licence certificate. Each IP goes through a reverse DNS
        /// lookup to get a host name. A host-not-found error falls back to the IP string, and any
        /// other socket error reaches OnNext's catch.
        /// </summary>
        private IEnumerable<string> GetAddresses(Certificate certificate)
        {
            if (Context.UseAutomaticDiscovery)
            {
                var serverInfos = Context.AutoDiscoveryService?.GetAll() ?? Enumerable.Empty<ServerInfo>();
                foreach (var ipAddress in serverInfos.Where(x => x.SystemId == certificate.SystemId).Select(x => x.IpAddress))
                {
                    string address;
                    try
                    {
                        address = Dns.GetHostEntry(ipAddress).HostName;
                    }
                    catch (SocketException e)
                    {
                        if ((uint)e.ErrorCode == WSAHOST_NOT_FOUND)
                        {
                            address = ipAddress.ToString();
                        }
                        else
                        {
                            throw;
                        }
                    }

                    yield return address;
                }
            }
            else
            {
                // In manual mode the typed address is used as is, without a DNS lookup.
                yield return Context.ServerAddress;
            }
        }

        private IEnumerable<ServerInformation> GetConfigurations()
        {
            // Loaded on every OnNext. A missing or unreadable licence fails here and ends up in
            // OnNext's catch blocks.
            var certificate = SignedComponent<Certificate>.LoadFromFile(Context.LicensePath, null);

            var addresses = GetAddresses(certificate);
            foreach (var address in addresses)
            {
                var settings = new PackageManagerSettings
                               {
                                   RootFolder = ".",
                                   CertificatePathOverride = Context.LicensePath,
                                   ServerAddress = address,
                                   InitializationLevel = InitializationLevel.Bootstrap
                               };
                // Because of yield, the manager stays open until the caller has read all of this
                // address's environments, and is then disposed before the next address.
                using (var manager = new PackageManager(settings, new NetworkClientFactory()))
                {
                    var action = new RequestAvailableEnvironmentsAction(
                        certificate.SystemId,
                        certificate.PrivateKey);

                    // One request per address; each returned environment becomes one entry that
                    // pairs its id with that address.
                    var result = manager.NetworkClient.SendWithReply<Configuration>(action, null);

                    foreach (var environment in result.Environments)
                    {
                        yield return new ServerInformation
                        {
                            EnvironmentId = environment.Id,
                            Address = address
                        };
                    }
                }
            }
        }

        public override bool OnNext()
        {
            try
            {
                // ToArray runs the whole lazy chain here, inside the try block, so DNS,
                // certificate and network failures are all caught below. Distinct drops entries
                // that ServerInformationEqualityComparer treats as equal.
                Context.Servers = GetConfigurations()
                    .Distinct(new ServerInformationEqualityComparer())
                    .ToArray();

                if (!UseAutomaticDiscovery)
                {
                    // If the server reports no environments, indexing throws. The general catch
                    // then shows the connection message and the page stays.
                    Context.SelectedServer = Context.Servers[0];
                    // Manual mode skips environment selection and goes straight to folder
                    // selection.
                    NextIndex = (int?) BIInstallerStep.SelectInstallationFolder;
                }

                return true;
            }
            catch (UnauthorizedAccessException x)
            {
                // Access errors show their own message. Every other exception gets the generic
                // connection text, and returning false keeps the wizard on this page.
                MessageBox.Show(x.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            catch
            {
                MessageBox.Show("Could not contact the server.\nPlease check your internet connection and try again.",
                                "Error", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            return false;
        }
    }
}
