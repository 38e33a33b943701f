
namespace Monitor.Installer.Framework.API
{
    /// <summary>
    /// Implementation of the Delivery System API URL resolver.
    /// Returns the fixed API endpoint URL.
    /// </summary>
    public class DeliverySystemApiUrlResolver : IDeliverySystemApiUrlResolver
    {
        /// <inheritdoc />
        public string Current => ResolveUrl();

        private string ResolveUrl()
        {
            // The endpoint is a constant, so Current always returns the same base URL with no
            // trailing slash.
            return "https://delivery-system.example:8787";
        }
    }
}
