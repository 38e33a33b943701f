
namespace Monitor.Installer.Framework.CustomFormReports.Requests
{
    /// <summary>
    /// Represents a request to publish a new custom form report.
    /// </summary>
    public class PublishCustomFormReportRequest : CustomFormReportData
    {
    }
}
