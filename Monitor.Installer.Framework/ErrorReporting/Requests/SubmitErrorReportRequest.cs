/*
 * Data sent with an error report: contact details, application, exception text, description,
 * versions, when the error occurred and whether it was sent automatically.
 */
namespace Monitor.Installer.Framework.ErrorReporting.Requests;

public struct SubmitErrorReportRequest
{
    public string Name { get; set; }

    public string Email { get; set; }

    public string Phone { get; set; }

    public string App { get; set; }

    public string Exception { get; set; }

    public string Description { get; set; }

    public string Version { get; set; }

    public string ClientVersion { get; set; }

    public DateTimeOffset ErrorOccuredAt { get; set; }

    public bool Automatic { get; set; }
}
