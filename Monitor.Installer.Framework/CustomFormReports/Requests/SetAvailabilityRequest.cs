using Monitor.ComponentModel.Utils;
using System;

namespace Monitor.Installer.Framework.CustomFormReports.Requests
{
    /// <summary>
    /// Represents a request to set the availability of a custom form report version.
    /// </summary>
    public class SetAvailabilityRequest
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
        /// Gets or sets a value indicating whether the report should be available.
        /// </summary>
        public bool IsAvailable { get; set; }

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            // Equality covers the report, the version string and the availability flag; two
            // requests that differ only in IsAvailable are not equal.
            return obj is SetAvailabilityRequest request
                   && ReportId == request.ReportId
                   && Version == request.Version
                   && IsAvailable == request.IsAvailable;
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            // Hashes the same fields Equals compares, so equal requests always produce equal
            // hashes.
            var hash = new Fnv1AHash();

            hash.Process(ReportId);

            // A null Version is skipped rather than hashed, so a null version and an absent one
            // hash alike; Equals still treats null as equal only to null.
            if (Version is not null)
            {
                hash.Process(Version);
            }

            hash.Process(IsAvailable);

            return (int) hash.CurrentHash;
        }
    }
}
