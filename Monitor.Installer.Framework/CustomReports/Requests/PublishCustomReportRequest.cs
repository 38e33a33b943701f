/*
 * Request that publishes a custom report definition as bytes for one Monitor version, with a
 * revision id.
 */
namespace Monitor.Installer.Framework.CustomReports.Requests;

public class PublishCustomReportRequest
{
    public Guid ReportId { get; set; }

    public string Title { get; set; }

    public string MonitorVersion { get; set; }
    
    public byte[] Definition { get; set; }
    
    public Guid RevisionId { get; set; }
}
