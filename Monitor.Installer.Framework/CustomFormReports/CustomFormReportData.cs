/*
 * Holds the data of one custom form report: its identity and title, the Monitor version it
 * targets, its limits on test company, database dialect and version range, the definition bytes
 * and a revision id.
 */
namespace Monitor.Installer.Framework.CustomFormReports;

public abstract class CustomFormReportData
{
    public Guid ReportId { get; set; }
    public string Title { get; set; }

    public string MonitorVersion { get; set; }

    public bool VersionRestricted { get; set; }

    public bool OnlyTestCompany { get; set; }

    public DatabaseDialectFlags DatabaseDialect { get; set; }

    public string RequiredMinimumVersion { get; set; }

    public string RequiredMaximumVersion { get; set; }
    
    public byte[] Definition { get; set; }
    
    public Guid RevisionId { get; set; }
}
