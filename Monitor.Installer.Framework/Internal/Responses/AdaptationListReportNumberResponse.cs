/*
 * Report numbers only, split into custom form reports and custom reports.
 */
namespace Monitor.Installer.Framework.Internal.Responses
{
    public class AdaptationListReportNumberResponse
    {
        public long[] CustomFormReports { get; set; }
        public long[] CustomReports { get; set; }
    }
}
