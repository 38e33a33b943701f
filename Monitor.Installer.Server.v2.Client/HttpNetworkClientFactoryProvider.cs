using Monitor.AvailabilityModel;
using Monitor.Installer.Framework.General;
using Monitor.Installer.Framework.Network;
using Monitor.Installer.Framework.PackageManagement;
using Monitor.Installer.Framework.v2.Infrastructure;
using Monitor.Installer.Server.v2.Client.Impl;
using Monitor.Installer.Server.v2.Client.Impl.Delivery;
using Monitor.Installer.Server.v2.Client.Impl.Net;

namespace Monitor.Installer.Server.v2.Client;

/// <summary>
/// Builds the network client factory of the v2 installer server for a package manager's settings: the clients
/// sign in with the settings' certificate and talk to the server of the given region.
/// </summary>
public static class HttpNetworkClientFactoryProvider
{
    public static INetworkClientFactory Create(PackageManagerSettings settings, ServiceProxyRegion region)
    {
        return new HttpNetworkClientFactory(new CertificateFilePathProvider(settings), CreateInstallerServerHttpClientFactory(region));
    }

    internal static IInstallerServerHttpClientFactory CreateInstallerServerHttpClientFactory(ServiceProxyRegion region)
    {
        var urlProvider = new InstallerServerUrlProvider(AvailabilityModelBootstrapper.CreateAddressProvider(), region);
        var authenticatorFactory = new HttpClientAuthenticatorFactory(new CertificateAdapter(), new StringSigner(), new Clock());
        return new InstallerServerHttpClientFactory(new HttpClientFactory(urlProvider, authenticatorFactory));
    }
}
