/*
 * One customer system in the adaptation list, with the id and name of its company.
 */
namespace Monitor.Installer.Framework.Internal.Responses
{
    public class AdaptationListCustomerSystemEntry
    {
        public long Id { get; set; }
        public string Name { get; set; }
        public long CompanyId { get; set; }
        public string CompanyName { get; set; }
    }
}
