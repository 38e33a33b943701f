/*
 * Derives the date-time display format from the SystemDateFormat setting of the system parameters.
 */
namespace Monitor.ComponentModel;

public static class ISystemParameters_Extensions
{
    public static DateTimeDisplayFormat GetDateTimeDisplayFormat(this ISystemParameters @this)
    {
        return @this.SystemDateFormat.ToDateTimeDisplayFormat();
    }
}
