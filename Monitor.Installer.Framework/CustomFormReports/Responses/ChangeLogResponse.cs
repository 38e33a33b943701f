namespace Monitor.Installer.Framework.CustomFormReports.Responses;

/// <summary>
/// Response containing a log of all changes for a maintained report
/// </summary>
public class ChangeLogResponse
{
    /// <summary>
    /// Log entries for one maintained report
    /// </summary>
    public ChangeLogResponseEntry[] Log { get; set; }
}

/// <summary>
/// Entry containing information about one change
/// </summary>
public class ChangeLogResponseEntry
{
    /// <summary>
    /// Log entry id
    /// </summary>
    public long Id { get; set; }

    /// <summary>
    /// Type of event being logged
    /// </summary>
    public string EventType { get; set; }

    /// <summary>
    /// Maintainer that generated the entry
    /// </summary>
    public string Maintainer { get; set; }

    /// <summary>
    /// Timestamp of when the event occurred. 
    /// </summary>
    public DateTimeOffset TimeStamp { get; set; }
}
