/*
 * Shared format patterns for dates and numbers, for use with ToString or string.Format. The date
 * and integer patterns are constants, and the decimal patterns are static fields.
 */
namespace Monitor.ComponentModel;

public static class FormatStrings
{
    /// <summary>
    /// Only the last 0 is required, so 0 prints as "0" and 42 as "42", with no padding.
    /// </summary>
    public const string IntegerMaxLength6Min1 = "#####0";
    public const string IntegerMaxLength4Min1 = "###0";
    /// <summary>
    /// HH is the 24-hour clock, matching the format below.
    /// </summary>
    public const string DateFormatStringDateTime = "yyyy-MM-dd HH:mm:ss";
    /// <summary>
    /// The fff part adds milliseconds as three digits after a colon, not a dot.
    /// </summary>
    public const string DateFormatStringDateTimeWithMilliseconds = "yyyy-MM-dd HH:mm:ss:fff";
    public const string DateFormatStringDate = "yyyy-MM-dd";
    public const string D = "D";
    public const string MonthFullName = "MMMM";

    /// <summary>
    /// This is a composite format with three sections. Because the middle section is empty,
    /// negatives use the first pattern. Zero prints as a single space, and 3.5 gives "3.50".
    /// </summary>
    public static string DecimalPrecision2EmptyIfZero = "{0:#0.00;; }";
    public static string DecimalPrecision0 = "N0";
    public static string DecimalPrecision1 = "N1";
    public static string DecimalPrecision2 = "N2";
    public static string FixedPrecision2 = "F2";
    public static string DecimalPrecision8Default2 = "###########,##0.00######";
    public static string DecimalPrecision8Default4 = "###########,##0.0000####";
    public static string DecimalPrecision9Default2 = "###########,##0.00#######";
    public static string DecimalPrecision10Default2 = "###########,##0.00########";
    public static string DecimalPrecisionEndlessDefault2 = "###########,##0.00####";
    public static string DecimalPrecision4Default2 = "###########,##0.00##";
    public static string DecimalPrecision5Default0 = "###########,##0.#####";
    public static string DecimalPrecision5Default2 = "###########,##0.00###";
    public static string DecimalPrecision6Default2 = "###########,##0.00####";
    public static string DecimalPrecision6Default0 = "###########,##0.######";
    public static string DecimalPrecision2Length15 = "###############,0.00";
}
