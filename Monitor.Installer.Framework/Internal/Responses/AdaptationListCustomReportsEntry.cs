/*
 * Id and name pair for one custom report in the lookup response.
 */
namespace Monitor.Installer.Framework.Internal.Responses
{
    public class AdaptationListCustomReportsEntry
    {
        public long Id { get; set; }
        public string Name { get; set; }
    }
}
