/*
 * Holds per-company licensing and report data and answers upgrade questions about it.
 * ClientCompany only stores data, and the extension methods read its lists to tell whether an
 * option is active and whether installed custom reports and custom form reports still have an
 * entry for a target product version. Both upgrade checks return true when the list they start
 * from is null, and false on the first report left without a matching entry.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Monitor.Installer.Framework.General;

namespace Monitor.Installer.Framework.PackageManagement
{
    [Serializable]
    public class ClientCompany
    {
        public long Id { get; set; }
        public string Name { get; set; }
        public IList<long> ActivatedOptions { get; set; }
        public IList<Guid> InstalledCustomReports { get; set; }
        public IList<PartnerSolutionAvailability>  AvailablePartnerSolutions { get; set; }
        public IList<CustomReportAvailability> AvailableCustomReports { get; set; }
        public IList<CustomFormReportAvailability> AvailableCustomFormReports { get; set; }
        public IList<MaldivesCompanyProduct> MaldivesCompanyProducts { get; set; }
        public Guid CompanyId { get; set; }
        public long FriendlyCompanyId { get; set; }
        public int Dialect { get; set; }
        public DateTime? CompanyValidThroughDate { get; set; }

        /// <summary>
        /// Only three lists start empty; AvailablePartnerSolutions, AvailableCustomFormReports and
        /// MaldivesCompanyProducts stay null until assigned, which is why the form report check
        /// tests for null.
        /// </summary>
        public ClientCompany()
        {
            ActivatedOptions = new List<long>();
            InstalledCustomReports = new List<Guid>();
            AvailableCustomReports = new List<CustomReportAvailability>();
        }
    }

    public static class ClientCompany_Extensions
    {
        /// <summary>
        /// checks whether company has option activated or not
        /// </summary>
        public static bool HasActivatedOption(this ClientCompany @this, long option)
        {
            return @this.ActivatedOptions.Contains(option);
        }

        /// <summary>
        /// Installed reports absent from AvailableCustomReports are skipped. Each remaining one
        /// needs an availability entry that is either not version-restricted or matches the target
        /// on major and minor. Example: installed report R with one restricted entry at 7.2 and
        /// target 7.3 gives false, and the same entry unrestricted gives true.
        /// </summary>
        public static bool CanUpgradeInstalledCustomReportsToVersion(this ClientCompany @this, Version version)
        {
            if (@this.InstalledCustomReports == null)
                return true;

            // This is a deferred query, so it is evaluated again on each Contains call below.
            var availableReportIds = @this.AvailableCustomReports.Select(x => x.ReportId);
            var installedCompatibleReports = from installedReport in @this.InstalledCustomReports
                where availableReportIds.Contains(installedReport)
                select installedReport;

            foreach (Guid installedReport in installedCompatibleReports)
            {
                if (@this.AvailableCustomReports.FirstOrDefault(r => r.ReportId == installedReport &&
                                                                     (IsVersionCompatible(version, r.MonitorVersion) || !r.VersionRestricted)) == null)
                {
                    return false;
                }
            }
            return true;
        }


        /// <summary>
        /// checks whether the company has installed custom forms that are availables only in the current
        /// Monitor's version and not in the target one
        /// </summary>
        public static bool CanUpgradeCustomFormReportsToVersion(this ClientCompany @this, Version currentVersion, Version targetVersion)
        {
            // A null list leaves no form reports to check, so the upgrade is allowed.
            if (@this.AvailableCustomFormReports == null)
                return true;

            // Only restricted entries tied to the current version matter, and each needs an entry
            // with the same ReportId at the target version. Version equality here compares every
            // component, so an entry at 7.2 does not match a target of 7.2.0.
            foreach (CustomFormReportAvailability candidate in @this.AvailableCustomFormReports.Where(r => r.VersionRestricted && r.MonitorVersion == currentVersion))
            {
                if (!@this.AvailableCustomFormReports.Any(r => r.ReportId == candidate.ReportId && r.MonitorVersion == targetVersion))
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Build and revision are ignored: 7.2.1 and 7.2.5 count as compatible, 7.2 and 7.3 do not.
        /// </summary>
        static bool IsVersionCompatible(Version installedVersion, Version availableVersion)
        {
            return installedVersion.Major == availableVersion.Major && installedVersion.Minor == availableVersion.Minor;
        }
    }

    /// <summary>
    /// Of these properties, the upgrade checks above read only ReportId, MonitorVersion and
    /// VersionRestricted.
    /// </summary>
    public class CustomFormReportAvailability
    {
        public Guid ReportId { get; set; }
        public Version MonitorVersion { get; set; }
        public Version RequiredMinimumVersion { get; set; }
        public Version RequiredMaximumVersion { get; set; }
        public DatabaseDialectFlags DatabaseDialect { get; set; }
        public bool VersionRestricted { get; set; }
        public long GeneratedReportNumber { get; set; }
        public string DocumentName { get; set; }
    }

    public class CustomReportAvailability
    {
        public Guid ReportId { get; set; }
        public Version MonitorVersion { get; set; }
        public Version RequiredMinimumVersion { get; set; }
        public Version RequiredMaximumVersion { get; set; }
        public DatabaseDialectFlags DatabaseDialect { get; set; }
        public bool VersionRestricted { get; set; }
        public long GeneratedReportNumber { get; set; }

        /// <summary>
        /// Name of the custom report (E.g.: Transaction Notification)
        /// </summary>
        public string ReportName { get; set; }
    }
}
