/*
 * Identifies one custom report version to delete.
 */
namespace Monitor.Installer.Framework.CustomReports.Requests;

public class DeleteCustomReportRequest
{
    public Guid ReportId { get; set; }

    public string MonitorVersion { get; set; }
}
