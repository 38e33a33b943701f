/*
 * Response for one report number: the selected adaptation id and the company entries, split into
 * custom form reports and custom reports.
 */
namespace Monitor.Installer.Framework.Internal.Responses
{
    public class AdaptationListCompanyResponse
    {
        public long SelectedAdaptationId { get; set; }
        public AdaptationListCompanyEntry[] CustomFormReports { get; set; }
        public AdaptationListCompanyEntry[] CustomReports { get; set; }
    }
}
