using System;

namespace Monitor.Installer.Framework.CustomFormReports.Responses
{
    /// <summary>
    /// Represents version availability information for a custom form report.
    /// </summary>
    public class VersionAvailability
    {
        /// <summary>
        /// Gets or sets the version of the report.
        /// </summary>
        public Version Version { get; set; }

        /// <summary>
        /// Gets or sets the required minimum version for this report.
        /// </summary>
        public string RequiredMinimumVersion { get; set; }
        
        /// <summary>
        /// Gets or sets the required maximum version for this report.
        /// </summary>
        public string RequiredMaximumVersion { get; set; }
        
        /// <summary>
        /// Gets or sets the database dialects that are supported for this report.
        /// </summary>
        public DatabaseDialectFlags DatabaseDialect { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the report is available for this version.
        /// </summary>
        public bool IsAvailable { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the report is only available to test company.
        /// </summary>
        public bool OnlyTestCompany { get; set; }
    }
}
