using Monitor.AvailabilityModel;

namespace Monitor.Installer.Server.v2.Client.Impl;

/// <summary>
/// The installer server's address: the setting DEBUGMONITORINSTALLSERVERV2 when it is set, else the region's
/// service proxy, else <see cref="Constants.BaseAddress"/> when no proxy of the region answers.
/// </summary>
internal class InstallerServerUrlProvider : IInstallerServerUrlProvider
{
    public const string OverrideVariable = "DEBUGMONITORINSTALLSERVERV2";

    private readonly IServiceProxyAddressProvider addressProvider;
    private readonly ServiceProxyRegion region;

    public InstallerServerUrlProvider(IServiceProxyAddressProvider addressProvider, ServiceProxyRegion region)
    {
        this.addressProvider = addressProvider;
        this.region = region;
    }

    public string Current
    {
        get
        {
            var addressOverride = Environment.GetEnvironmentVariable(OverrideVariable);
            if (addressOverride != null)
            {
                return addressOverride;
            }

            try
            {
                return addressProvider.GetAddress(region);
            }
            catch (AddressNotAvailableException)
            {
                return Constants.BaseAddress;
            }
        }
    }
}
