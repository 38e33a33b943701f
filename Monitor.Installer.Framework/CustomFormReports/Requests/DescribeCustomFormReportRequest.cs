using Monitor.ComponentModel.Utils;
using System;
using System.Text.Json.Serialization;

namespace Monitor.Installer.Framework.CustomFormReports.Requests
{
    /// <summary>
    /// Represents a request to update the description fields of a custom form report.
    /// </summary>
    public class DescribeCustomFormReportRequest
    {
        /// <summary>
        /// Gets or sets the unique identifier of the report to update.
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
        /// Initializes a new instance of the <see cref="DescribeCustomFormReportRequest"/> class.
        /// </summary>
        /// <param name="reportId">The unique identifier of the report to update.</param>
        /// <param name="title">The title of the report.</param>
        /// <param name="description">The description of the report.</param>
        /// <param name="versionRestricted">Whether the report is version restricted.</param>
        [JsonConstructor]
        public DescribeCustomFormReportRequest(Guid reportId, string title, string description, bool versionRestricted)
        {
            // Marked as the JSON constructor, so deserialization binds the payload to these
            // parameters by name instead of needing a parameterless constructor.
            ReportId = reportId;
            Title = title;
            Description = description;
            VersionRestricted = versionRestricted;
        }

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            // Any other type, including null, is never equal to this request.
            if (obj is not DescribeCustomFormReportRequest request)
            {
                return false;
            }

            // All four descriptive fields take part in equality, and strings compare by value, so
            // two null titles are equal.
            return ReportId == request.ReportId
                && Title == request.Title
                && Description == request.Description
                && VersionRestricted == request.VersionRestricted;
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            // Hashes the same four fields that Equals compares, in a fixed order, so equal
            // requests always give equal hashes.
            var hash = new Fnv1AHash();
            hash.Process(ReportId);
            hash.Process(Title);
            hash.Process(Description);
            hash.Process(VersionRestricted);
            return (int)hash.CurrentHash;
        }
    }
}
