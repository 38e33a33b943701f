/*
 * Summary of one custom report in a listing, with its target Monitor versions.
 * CustomReportListResponse wraps an array of them.
 */
namespace Monitor.Installer.Framework.CustomReports.Responses;

public struct CustomReportListEntry
{
    public Guid ReportId { get; set; }

    public string Title { get; set; }

    public bool VersionRestricted { get; set; }

    public Version[] MonitorVersions { get; set; }

    public long GeneratedReportNumber { get; set; }

    public bool IsAvailableToAll { get; set; }
}

public struct CustomReportListResponse
{
    public CustomReportListEntry[] Reports { get; set; }
}
