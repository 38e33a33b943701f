/*
 * Lookup response wrapping an array of custom report id and name entries.
 */
namespace Monitor.Installer.Framework.Internal.Responses
{
    public class AdaptationListCustomReportsResponse
    {
        public AdaptationListCustomReportsEntry[] CustomReports { get; set; }
    }
}
