/*
 * Request that delivers one custom report version to a company, with its test-company limit,
 * database dialect, version bounds and availability to all.
 */
namespace Monitor.Installer.Framework.CustomReports.Requests;

public struct DeliverCustomReportRequest
{
    public Guid ReportId { get; set; }

    public Guid CompanyId { get; set; }

    public string MonitorVersion { get; set; }

    public bool OnlyTestCompany { get; set; }

    public DatabaseDialectFlags DatabaseDialect { get; set; }

    public string RequiredMinimumVersion { get; set; }

    public string RequiredMaximumVersion { get; set; }
    
    public bool IsAvailableToAll { get; set; }
}
