/*
 * One custom report delivery as returned by the server, with the same limits a
 * DeliverCustomReportRequest sets. CustomReportDeliveryResponse wraps an array of them.
 */
namespace Monitor.Installer.Framework.CustomReports.Responses;

public struct CustomReportDeliveryEntry
{
    public Guid ReportId { get; set; }

    public Guid CompanyId { get; set; }

    public string Version { get; set; }

    public DatabaseDialectFlags DatabaseDialect { get; set; }

    public string RequiredMinimumVersion { get; set; }

    public string RequiredMaximumVersion { get; set; }

    public bool OnlyTestCompany { get; set; }
    
    public bool IsAvailableToAll { get; set; }
}

public struct CustomReportDeliveryResponse
{
    public CustomReportDeliveryEntry[] Deliveries { get; set; }
}
