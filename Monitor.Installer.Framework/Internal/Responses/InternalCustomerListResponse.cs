/*
 * Response wrapping the array of entries in the internal customer list.
 */
namespace Monitor.Installer.Framework.Internal.Responses
{
    using Monitor.Installer.Framework.Internal.Responses;

    public class InternalCustomerListResponse
    {
        public InternalCustomerListEntry[] Customers { get; set; }
    }
}
