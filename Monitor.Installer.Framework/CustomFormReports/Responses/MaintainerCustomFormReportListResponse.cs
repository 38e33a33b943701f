using System.Linq;

namespace Monitor.Installer.Framework.CustomFormReports.Responses
{
    /// <summary>
    /// Represents the response from a request to list custom form reports that a package maintainer manages.
    /// </summary>
    public class MaintainerCustomFormReportListResponse
    {
        /// <summary>
        /// Gets or sets the array of custom form reports managed by the maintainer.
        /// </summary>
        public MaintainerCustomFormReportListEntry[] Reports { get; set; }
    }
}
