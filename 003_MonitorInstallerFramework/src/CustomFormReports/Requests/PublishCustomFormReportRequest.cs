using Monitor.ComponentModel.ComponentSystem;
using Monitor.ComponentModel.ComponentSystem.Contracts;
using Monitor.ComponentModel.Contracts;

namespace Monitor.Installer.Framework.CustomFormReports.Requests
{
    /// <summary>
    /// Represents a request to publish a new custom form report.
    /// </summary>
    public class PublishCustomFormReportRequest : CustomFormReportData
    {
    }
}
