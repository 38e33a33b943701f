/*
 * Describes one form report in a maintainer listing, with its versions, target Monitor versions,
 * generated report number and deliveries. CustomFormReportListResponse wraps an array of them.
 */
namespace Monitor.Installer.Framework.CustomFormReports.Responses;

public class CustomFormReportListEntry
{
    public Guid ReportId { get; set; }

    public string Title { get; set; }

    public bool VersionRestricted { get; set; }

    public CustomFormReportVersion[] Versions { get; set; }

    public Version[] MonitorVersions { get; set; }

    public long GeneratedReportNumber { get; set; }

    public CustomFormReportDelivery[] Deliveries { get; set; }
}

public class CustomFormReportListResponse
{
    public CustomFormReportListEntry[] Reports { get; set; }
}
