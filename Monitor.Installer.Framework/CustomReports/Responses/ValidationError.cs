namespace Monitor.Installer.Framework.CustomReports.Responses;

/// <summary>
/// One field the server refused in a request, with the reason.
/// </summary>
public class ValidationError
{
    public string Field { get; set; }

    public string Message { get; set; }
}
