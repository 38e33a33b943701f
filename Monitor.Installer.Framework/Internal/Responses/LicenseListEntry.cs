/*
 * Licence type name and quantity for one licence on a customer entry.
 */
namespace Monitor.Installer.Framework.Internal.Responses
{
    public class LicenseListEntry
    {
        public long Quantity { get; set; }
        public string LicenseType { get; set; }
    }
}
