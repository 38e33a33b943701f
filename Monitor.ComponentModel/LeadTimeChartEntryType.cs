namespace Monitor.ComponentModel;

/// <summary>
/// Specifies the entry type of a <seealso cref="LeadTimeChartEntry"/>
/// </summary>
public enum LeadTimeChartEntryType
{
    /// <summary>
    /// The entry repsresents a manufacturing order
    /// </summary>
    Order,

    /// <summary>
    /// The entry repsresents a part
    /// </summary>
    Part,

    /// <summary>
    /// The entry repsresents a work center
    /// </summary>
    Operation,

    /// <summary>
    /// The entry repsresents a customer order
    /// </summary>
    CustomerOrder,

    /// <summary>
    /// The entry repsresents a WorkCenter
    /// </summary>
    WorkCenter,
}
