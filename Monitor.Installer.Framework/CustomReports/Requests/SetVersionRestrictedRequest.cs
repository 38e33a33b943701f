/*
 * Sets whether one custom report is version restricted.
 */
namespace Monitor.Installer.Framework.CustomReports.Requests;

public struct SetVersionRestrictedRequest
{
    public Guid ReportId { get; set; }

    public bool VersionRestricted { get; set; }
}
