/*
 * Tags the value type an information row holds: string, date-time, decimal, 64-bit integer or
 * date.
 */
namespace Monitor.ComponentModel;

public enum LeadTimeChartInformationRowType
{
    String,
    DateTime,
    Decimal,
    Int64,
    Date
}
