/*
 * Lets the user either rely on automatic discovery or type a server address, then on Next asks
 * each candidate server for its installation environments. The mode, the typed address, the
 * resulting Servers and SelectedServer all live on the shared ClientInstallationContext.
 * GetAddresses feeds GetConfigurations, and both are lazy iterators, so OnNext runs them inside
 * its try.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Windows;
using Monitor.Installer.Framework.Network;
using Monitor.Installer.Framework.PackageManagement;
using Monitor.Installer.WiX.Common;
using Monitor.Installer.WiX.Common.ViewModels;
using InstallationEnvironment = Monitor.Installer.Framework.InstallationEnvironment;

namespace Monitor.Installer.WiX.Installer.Client;

public class ServerSelectionPageViewModel : InstallationPageViewModelBase<ClientInstallationContext>
{
    /// <summary>
    /// Winsock error code for an unknown host; it tells a missing reverse DNS entry apart from
    /// other socket failures.
    /// </summary>
    private const uint WSAHOST_NOT_FOUND = 11001;

    public ServerSelectionPageViewModel(ClientInstallationContext context)
        : base(context)
    {
        // Each new instance resets the page to automatic discovery and asks the discovery service,
        // if one is present, to rescan.
        context.UseAutomaticDiscovery = true;
        context.AutoDiscoveryService?.Rescan(false);
    }

    public bool UseAutomaticDiscovery
    {
        get => Context.UseAutomaticDiscovery;
        set
        {
            Context.UseAutomaticDiscovery = value;
            // A selection made under the other mode no longer applies, so it is cleared whenever
            // the mode changes.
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
    /// Automatic mode is always valid, while manual mode needs a non-empty address; an address of
    /// only whitespace still passes.
    /// </summary>
    public override bool IsValid => Context.UseAutomaticDiscovery || !string.IsNullOrEmpty(ServerAddress);

    private IEnumerable<string> GetAddresses(Certificate certificate)
    {
        if (Context.UseAutomaticDiscovery)
        {
            // Only servers whose SystemId matches the certificate are kept, and each IP is turned
            // into a host name by reverse lookup.
            var servers = Context.AutoDiscoveryService?.GetAll() ?? Enumerable.Empty<ServerInfo>();
            foreach (var ipAddress in servers.Where(x => x.SystemId == certificate.SystemId).Select(x => x.IpAddress))
            {
                string address;
                try
                {
                    address = Dns.GetHostEntry(ipAddress).HostName;
                }
                catch (System.Net.Sockets.SocketException ex)
                {
                    // An IP with no DNS name falls back to its own text, and any other socket
                    // error propagates up to OnNext.
                    if (ex.ErrorCode == WSAHOST_NOT_FOUND)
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
            // Manual mode yields exactly one address: the typed text, unchecked.
            yield return Context.ServerAddress;
        }
    }

    private IEnumerable<ServerInformation> GetConfigurations()
    {
        var certificate = Certificate.LoadFromFile(Context.LicensePath);

        var addresses = GetAddresses(certificate);

        foreach (var serverAddress in addresses)
        {
            var packageManagerSettings = new PackageManagerSettings
            {
                RootFolder = ".",
                CertificatePathOverride = Context.LicensePath,
                ServerAddress = serverAddress,
                InitializationLevel = InitializationLevel.Bootstrap
            };
            // One bootstrap-level package manager is created per address and disposed once that
            // address's environments have been yielded.
            using (var packageManager = new PackageManager(packageManagerSettings, new NetworkClientFactory()))
            {
                var action = new RequestAvailableEnvironmentsAction(certificate.SystemId, certificate.PrivateKey);
                var configuration = packageManager.NetworkClient.SendWithReply<InstallationEnvironment.Configuration>(action);

                foreach (var info in configuration.Environments)
                {
                    yield return new ServerInformation { EnvironmentId = info.Id, Address = serverAddress };
                }
            }
        }
    }

    public override bool OnNext()
    {
        try
        {
            var serverComparer = new ServerInformationEqualityComparer();
            // ToArray makes both lazy iterators run here, inside the try, and Distinct drops the
            // entries that the comparer treats as equal.
            Context.Servers = GetConfigurations().Distinct(serverComparer).ToArray();
            if (!UseAutomaticDiscovery)
            {
                // Manual mode takes the first result and overrides the next page index, while
                // automatic mode leaves both unchanged.
                Context.SelectedServer = Context.Servers[0];
                NextIndex = 4;
            }

            return true;
        }
        catch (System.UnauthorizedAccessException ex)
        {
            MessageBox.Show(ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
        }
        catch
        {
            // Every other failure, including DNS and network errors, gets this generic message,
            // and returning false keeps the user on the page.
            MessageBox.Show("Could not contact the server.\nPlease check your internet connection and try again.", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
        }

        return false;
    }
}
