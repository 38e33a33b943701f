namespace Monitor.Installer.Framework.API
{
    /// <summary>
    /// Resolves the Delivery System API endpoint URL.
    /// </summary>
    public interface IDeliverySystemApiUrlResolver
    {
        /// <summary>
        /// Gets the current API endpoint URL.
        /// </summary>
        string Current { get; }
    }
}
