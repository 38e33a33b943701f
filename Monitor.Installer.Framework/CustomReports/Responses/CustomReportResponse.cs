/*
 * Full custom report as returned by the server, including its definition bytes and revision id.
 */
namespace Monitor.Installer.Framework.CustomReports.Responses;

public struct CustomReportResponse
{
    public Guid ReportId { get; set; }

    public string Title { get; set; }

    public Version MonitorVersion { get; set; }

    public bool VersionRestricted { get; set; }

    public long GeneratedReportNumber { get; set; }

    public byte[] Definition { get; set; }
    
    public Guid RevisionId { get; set; }
}
