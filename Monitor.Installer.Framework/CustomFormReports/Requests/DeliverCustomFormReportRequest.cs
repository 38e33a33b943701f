using System;

namespace Monitor.Installer.Framework.CustomFormReports.Requests
{
    /// <summary>
    /// Represents a request to deliver a custom form report to a specific company.
    /// </summary>
    public class DeliverCustomFormReportRequest
    {
        /// <summary>
        /// Gets or sets the unique identifier of the report to deliver.
        /// </summary>
        public Guid ReportId { get; set; }

        /// <summary>
        /// Gets or sets the unique identifier of the company to deliver the report to.
        /// </summary>
        public Guid CompanyId { get; set; }
    }
}
