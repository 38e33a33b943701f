/*
 * Identifies a delivery to retract by report, company and Monitor version.
 */
namespace Monitor.Installer.Framework.CustomReports.Requests;

public struct RetractDeliveryRequest
{
    public Guid ReportId { get; set; }

    public Guid CompanyId { get; set; }

    public string MonitorVersion { get; set; }
}
