/*
 * Thrown by the address provider when no address in a region passes the availability check.
 */
namespace Monitor.AvailabilityModel
{
    public class AddressNotAvailableException : Exception
    {
        public AddressNotAvailableException(string message)
            : base(message)
        {
        }
    }
}
