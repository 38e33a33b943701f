namespace Monitor.Installer.Framework.CustomFormReports.Responses;

/// <summary>
/// Custom form report delivery information.
/// </summary>
public class CustomFormReportDelivery
{
    /// <summary>
    /// Report the delivery concerns.
    /// </summary>
    public Guid ReportId { get; set; }

    /// <summary>
    /// Company this report is delivered to.
    /// </summary>
    public Guid CompanyId { get; set; }

    /// <summary>
    /// Monitor version this form report is delivered to.
    /// </summary>
    public string MonitorVersion { get; set; }
}
