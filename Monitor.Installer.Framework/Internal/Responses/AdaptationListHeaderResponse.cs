/*
 * Names the company and system that an adaptation list response is about, with their ids.
 */
namespace Monitor.Installer.Framework.Internal.Responses
{
    public class AdaptationListHeaderResponse
    {
        public long FriendlyCompanyId { get; set; }
        public string CompanyName { get; set; }
        public long SystemId { get; set; }
        public string SystemName { get; set; }
    }
}
