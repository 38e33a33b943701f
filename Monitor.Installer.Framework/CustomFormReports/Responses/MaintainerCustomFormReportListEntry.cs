using System;

namespace Monitor.Installer.Framework.CustomFormReports.Responses
{
    /// <summary>
    /// Represents an entry in the list of custom form reports for a maintainer.
    /// Contains information about report versions, deliveries, and attachments.
    /// </summary>
    public class MaintainerCustomFormReportListEntry
    {
        /// <summary>
        /// Gets or sets the unique identifier for the report.
        /// </summary>
        public Guid ReportId { get; set; }

        /// <summary>
        /// Gets or sets the title of the report.
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// Gets or sets the description of the report.
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the report is version restricted.
        /// </summary>
        public bool VersionRestricted { get; set; }

        /// <summary>
        /// Gets or sets the version availability information for the report.
        /// </summary>
        public VersionAvailability[] VersionAvailabilities { get; set; }

        /// <summary>
        /// Gets or sets the generated report number.
        /// </summary>
        public long GeneratedReportNumber { get; set; }

        /// <summary>
        /// Gets or sets the delivery information for the report.
        /// </summary>
        public CustomFormReportDelivery[] Deliveries { get; set; }

        /// <summary>
        /// Gets or sets the attachments associated with the report.
        /// </summary>
        public AttachedFileResponse[] Attachments { get; set; }
    }
}
