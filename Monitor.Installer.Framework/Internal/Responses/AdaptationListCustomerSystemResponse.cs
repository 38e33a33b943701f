/*
 * Response wrapping the array of customer systems returned by the adaptation list.
 */
namespace Monitor.Installer.Framework.Internal.Responses
{
    public class AdaptationListCustomerSystemResponse
    {
        public AdaptationListCustomerSystemEntry[] CustomerSystems { get; set; }
    }
}
