/*
 * Picks the first address in a region's list that the checker reports as available and caches it
 * per region. Addresses are checked in list order, and the first success wins. When every address
 * fails, the collected causes are put into an AddressNotAvailableException.
 */
using System.Collections.Concurrent;

namespace Monitor.AvailabilityModel
{
    internal class ServiceProxyAddressProvider : IServiceProxyAddressProvider
    {
        /// <summary>
        /// Holds at most one confirmed address per region, filled on first successful lookup.
        /// </summary>
        private readonly ConcurrentDictionary<ServiceProxyRegion, string> confirmedAddresses;
        private readonly IServiceProxyAddressList serviceProxyAddressList;
        private readonly IServiceProxyAvailabilityChecker serviceProxyAvailabilityChecker;

        public ServiceProxyAddressProvider(
            IServiceProxyAddressList serviceProxyAddressList, IServiceProxyAvailabilityChecker serviceProxyAvailabilityChecker)
        {
            confirmedAddresses = new ConcurrentDictionary<ServiceProxyRegion, string>();
            this.serviceProxyAddressList = serviceProxyAddressList;
            this.serviceProxyAvailabilityChecker = serviceProxyAvailabilityChecker;
        }

        /// <summary>
        /// The factory runs only when the region has no cached address, and a thrown exception
        /// stores nothing, so a later call checks again. Under concurrent first calls the factory
        /// may run more than once, but only one result is kept. For example, with list [A, B] where
        /// A fails and B succeeds, B is returned and cached, and later calls return B without any
        /// new check.
        /// </summary>
        public string GetAddress(ServiceProxyRegion region)
            => confirmedAddresses.GetOrAdd(region, r =>
            {
                var all = serviceProxyAddressList.GetAddressList(r);
                var errors = new List<Exception>();

                // NOTE: Use a queue since we will remove addresses as they are checked
                // and not used twice
                var queue = new Queue<string>(all);
                while (queue.Count > 0)
                {
                    var address = queue.Dequeue();
                    var isAvailable = serviceProxyAvailabilityChecker.IsAvailable(address, out var exception);

                    if (isAvailable == false)
                    {
                        // The checker may report failure without an exception, so a generic one
                        // keeps every failed address represented in the message.
                        errors.Add(exception ?? new Exception($"Address '{address}' is not available."));
                    }
                    else
                    {
                        return address;
                    }
                }

                // Joins the whole original list, because the queue is empty by this point.
                var addressesTried = string.Join(",", all);
                throw new AddressNotAvailableException(
                    $"There are no addresses available for service proxy region '{region}'.{Environment.NewLine}" +
                    $"The following adresses are not available {addressesTried}{Environment.NewLine}" +
                    $"{string.Join(Environment.NewLine, errors.Select(e => e.ToString()))}");
            });
    }
}
