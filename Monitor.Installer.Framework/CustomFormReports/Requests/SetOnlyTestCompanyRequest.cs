using Monitor.ComponentModel.Utils;
using System;

namespace Monitor.Installer.Framework.CustomFormReports.Requests
{
    /// <summary>
    /// Represents a request to set whether a custom form report version is only available to test company.
    /// </summary>
    public class SetOnlyTestCompanyRequest
    {
        /// <summary>
        /// Gets or sets the unique identifier of the report to update.
        /// </summary>
        public Guid ReportId { get; set; }

        /// <summary>
        /// Gets or sets the version of the report to update.
        /// </summary>
        public string Version { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the report should only be available to test company.
        /// </summary>
        public bool OnlyTestCompany { get; set; }

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            // Equality covers the report, the version string and the flag, matching the fields
            // hashed below.
            return obj is SetOnlyTestCompanyRequest request
                   && ReportId == request.ReportId
                   && Version == request.Version
                   && OnlyTestCompany == request.OnlyTestCompany;
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            // Field order in the hash is fixed: report, then version if present, then the flag.
            var hash = new Fnv1AHash();

            hash.Process(ReportId);

            // A null Version is left out of the hash instead of being processed; equal requests
            // still hash alike because Equals treats null only as equal to null.
            if (Version is not null)
            {
                hash.Process(Version);
            }

            hash.Process(OnlyTestCompany);

            return (int) hash.CurrentHash;
        }
    }
}
