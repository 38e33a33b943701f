/*
 * Wires the production address list and the HTTP availability checker into a
 * ServiceProxyAddressProvider, either built directly or registered by interface through an
 * IRegistrator.
 */
using Monitor.Ioc;

namespace Monitor.AvailabilityModel
{
    public static class AvailabilityModelBootstrapper
    {
        /// <summary>
        /// Each call builds a new provider, so each returned instance starts with its own empty
        /// cache of confirmed addresses.
        /// </summary>
        public static IServiceProxyAddressProvider CreateAddressProvider()
        {
            var productionServiceProxyAddressList = new ProductionServiceProxyAddressList();
            var serviceProxyAvailabilityChecker = new ServiceProxyAvailabilityChecker();
            return new ServiceProxyAddressProvider(productionServiceProxyAddressList, serviceProxyAvailabilityChecker);
        }

        /// <summary>
        /// Registers the three types as singletons, keyed by the interfaces the provider and its
        /// callers depend on.
        /// </summary>
        public static void Register(IRegistrator registrator)
        {
            registrator.RegisterSingleton<IServiceProxyAddressList, ProductionServiceProxyAddressList>();
            registrator.RegisterSingleton<IServiceProxyAvailabilityChecker, ServiceProxyAvailabilityChecker>();
            registrator.RegisterSingleton<IServiceProxyAddressProvider, ServiceProxyAddressProvider>();
        }
    }
}
