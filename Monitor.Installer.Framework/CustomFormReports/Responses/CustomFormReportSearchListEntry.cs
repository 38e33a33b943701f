/*
 * Short search list entries. The AdaptationNumber is what GetReportData takes to fetch one report.
 */
namespace Monitor.Installer.Framework.CustomFormReports.Responses;

public class CustomFormReportSearchListEntry
{
    public Guid ReportId { get; set; }

    public string Title { get; set; }

    public long AdaptationNumber { get; set; }
}

public class CustomFormReportSearchListEntryResponse
{
    public CustomFormReportSearchListEntry[] Reports { get; set; }
}
