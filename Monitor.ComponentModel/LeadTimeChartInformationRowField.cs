namespace Monitor.ComponentModel;

/// <summary>
/// Specifies what the lead time information row is used for
/// </summary>
public enum LeadTimeChartInformationRowField
{
    /// <summary>
    /// The information row is none of the specific types
    /// </summary>
    Other,

    /// <summary>
    /// The information row is used as the start date
    /// </summary>
    StartDate,

    /// <summary>
    /// The information row is used as the finish date
    /// </summary>
    FinishDate
}
