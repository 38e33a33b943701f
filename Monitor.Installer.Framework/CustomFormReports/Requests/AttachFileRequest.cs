using Monitor.ComponentModel.Utils;
using System;

namespace Monitor.Installer.Framework.CustomFormReports.Requests
{
    /// <summary>
    /// Represents a request to attach a file to a custom form report.
    /// </summary>
    public class AttachFileRequest
    {
        /// <summary>
        /// Gets or sets the unique identifier of the report to attach the file to.
        /// </summary>
        public Guid ReportId { get; set; }

        /// <summary>
        /// Gets or sets the name of the file being attached.
        /// </summary>
        public string FileName { get; set; }

        /// <summary>
        /// Gets or sets the binary contents of the file being attached.
        /// </summary>
        public byte[] Contents { get; set; }

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            // Equality compares only ReportId and FileName, so two requests for the same file with
            // different Contents count as equal; GetHashCode hashes the same two fields to stay
            // consistent with this.
            return obj is AttachFileRequest attachFileRequest
                   && ReportId == attachFileRequest.ReportId
                   && FileName == attachFileRequest.FileName;
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            // The hash order matters: ReportId is processed first, then FileName, and the 32-bit
            // result is cast to int.
            var hash = new Fnv1AHash();

            hash.Process(ReportId);
            hash.Process(FileName);

            return (int) hash.CurrentHash;
        }
    }
}
