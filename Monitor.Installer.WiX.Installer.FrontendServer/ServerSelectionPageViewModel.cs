/*
 * View model for choosing the server the frontend server connects to, either by automatic
 * discovery or by a typed address. Both paths write into the shared installation context. On Next,
 * it loads the license certificate, turns discovered or typed addresses into host names, and asks
 * each server for its environments. It stores the distinct results in Context.Servers. Network
 * failures are caught and shown in message boxes.
 */
using Monitor.Installer.Framework.General;
using Monitor.Installer.Framework.InstallationEnvironment;
using Monitor.Installer.Framework.Network;
using Monitor.Installer.Framework.PackageManagement;
using Monitor.Installer.WiX.Common;
using Monitor.Installer.WiX.Common.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows;

namespace Monitor.Installer.WiX.Installer.FrontendServer;

public class ServerSelectionPageViewModel : InstallationPageViewModelBase<FrontendServerInstallationContext>
{
    /// <summary>
    /// Winsock error code for "host not found", which is the only socket error treated as
    /// recoverable during reverse lookup.
    /// </summary>
    private const uint WSAHOST_NOT_FOUND = 11001u;

    public ServerSelectionPageViewModel(FrontendServerInstallationContext context) : base(context)
    {
        // Discovery is the default each time the page is created, and a rescan is started if a
        // discovery service exists.
        Context.UseAutomaticDiscovery = true;
        Context.AutoDiscoveryService?.Rescan(false);
    }

    public bool UseAutomaticDiscovery
    {
        get => Context.UseAutomaticDiscovery;
        set
        {
            Context.UseAutomaticDiscovery = value;
            // Clears any earlier choice so that a server picked in one mode does not carry over
            // into the other mode.
            Context.SelectedServer = null;
            OnPropertyChanged(() => UseAutomaticDiscovery);
            OnPropertyChanged(() => CanSpecifyServer);
            OnPropertyChanged(() => IsValid);
        }
    }

    public bool CanSpecifyServer => !UseAutomaticDiscovery;

    public string ServerAddress
    {
        get => Context.ServerAddress;
        set
        {
            Context.ServerAddress = value;
            OnPropertyChanged(() => ServerAddress);
            OnPropertyChanged(() => IsValid);
        }
    }

    /// <summary>
    /// In discovery mode the page is valid without an address; in manual mode any non-empty text is
    /// accepted here, and reachability is only tested in OnNext.
    /// </summary>
    public override bool IsValid => Context.UseAutomaticDiscovery || !string.IsNullOrEmpty(ServerAddress);

    /// <summary>
    /// Lazy iterator: in discovery mode it yields one name per discovered server whose SystemId
    /// matches the license. In manual mode it yields the typed address as is.
    /// </summary>
    IEnumerable<string> GetAddresses(Certificate certificate)
    {
        if (Context.UseAutomaticDiscovery)
        {
            var allServers = Context.AutoDiscoveryService?.GetAll() ?? Enumerable.Empty<ServerInfo>();

            foreach (var address in allServers.Where(x => x.SystemId == certificate.SystemId).Select(x => x.IpAddress))
            {
                string hostName;

                try
                {
                    hostName = Dns.GetHostEntry(address).HostName;
                }
                catch (SocketException ex)
                {
                    // If reverse lookup finds no name, the address's text form is used instead.
                    // Any other socket error propagates to OnNext's catch.
                    if (ex.ErrorCode == WSAHOST_NOT_FOUND)
                    {
                        hostName = address.ToString();
                    }
                    else
                    {
                        throw;
                    }
                }
                
                yield return hostName;
            }
        }
        else
        {
            yield return Context.ServerAddress;
        }
    }

    /// <summary>
    /// Also lazy: no certificate loading or network call happens until the sequence is enumerated
    /// in OnNext. Each address yields one entry per environment it reports.
    /// </summary>
    IEnumerable<ServerInformation> GetConfigurations()
    {
        var certificate = SignedComponent<Certificate>.LoadFromFile(Context.LicensePath, null);
        var addresses = GetAddresses(certificate);

        foreach (var address in addresses)
        {
            var settings = new PackageManagerSettings()
            {
                RootFolder = ".",
                CertificatePathOverride = Context.LicensePath,
                ServerAddress = address,
                InitializationLevel = InitializationLevel.Bootstrap
            };

            // The package manager is disposed once all of this address's environments have been
            // yielded, or when enumeration stops early.
            using (var packageManager = new PackageManager(settings, new NetworkClientFactory()))
            {
                var action = new RequestAvailableEnvironmentsAction(certificate.SystemId, certificate.PrivateKey);
                var configuration = packageManager.NetworkClient.SendWithReply<Configuration>(action, null);

                foreach (var environment in configuration.Environments)
                {
                    yield return new ServerInformation()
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
            var comparer = new ServerInformationEqualityComparer();
            // ToArray forces the whole lookup here, inside the try, so load, DNS and network
            // errors all land in the catches below. Distinct drops entries the comparer treats as
            // equal, for example the same environment reached through two discovered addresses.
            Context.Servers = GetConfigurations().Distinct(comparer).ToArray();

            // In manual mode the first result is chosen automatically and the next page is set to
            // the installation directory page. In discovery mode NextIndex is left unchanged.
            if (!UseAutomaticDiscovery)
            {
                // If the server reports no environments, Servers is empty. This indexing then
                // throws, and the general catch shows the connection message.
                Context.SelectedServer = Context.Servers[0];
                NextIndex = PageIndex.InstallationDirectoryPage;
            }

            return true;
        }
        catch (UnauthorizedAccessException ex)
        {
            MessageBox.Show(ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
            return false;
        }
        catch
        {
            MessageBox.Show("Could not contact the server.\nPlease check your internet connection and try again.", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
            return false;
        }
    }
}
