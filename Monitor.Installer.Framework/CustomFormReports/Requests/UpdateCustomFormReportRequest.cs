
namespace Monitor.Installer.Framework.CustomFormReports.Requests
{
    /// <summary>
    /// Represents a request to update an existing custom form report.
    /// </summary>
    public class UpdateCustomFormReportRequest : CustomFormReportData
    {
    }
}
