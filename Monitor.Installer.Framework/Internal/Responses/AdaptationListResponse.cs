/*
 * Adaptation list for one company: the subject header, report entries in two groups, and option
 * ids.
 */
namespace Monitor.Installer.Framework.Internal.Responses
{
    public class AdaptationListResponse
    {
        public AdaptationListHeaderResponse Subject { get; set; }
        public AdaptationListEntry[] CustomFormReports { get; set; }
        public AdaptationListEntry[] CustomReports { get; set; }
        public long[] Options { get; set; }
    }
}
