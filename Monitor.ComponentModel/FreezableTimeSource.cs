/*
 * Gives the current time in a chosen time zone, unless a Freeze scope has pinned a fixed timestamp
 * on the calling thread. The override is thread-static, so other threads still read the real
 * clock. Freeze installs the new value at once and keeps the prior one, and disposing the scope
 * puts the prior one back, so nested freezes unwind in order.
 */
using Monitor.ComponentModel.Time;

namespace Monitor.ComponentModel;

public static class FreezableTimeSource
{
    [ThreadStatic] // this is excessively specialized, so thread static is just the ticket
    private static DateTimeOffset? s_overriddenTimeStamp = null;

    public static IDisposable Freeze(TimeZoneInfo timeZone)
    {
        // If a freeze is already active, that stored timestamp is reused rather than the real
        // clock.
        var assignedTime = GetCurrentTimeStamp(timeZone);
        return Freeze(assignedTime);
    }

    public static IDisposable Freeze(DateTimeOffset assignedTime)
    {
        var originalOverride = s_overriddenTimeStamp;

        return new FreezeScope(originalOverride, assignedTime);
    }

    public static DateTimeOffset GetCurrentTimeStamp(TimeZoneInfo timeZone)
    {
        // An active override is returned exactly as stored and is not converted to the requested
        // zone.
        return s_overriddenTimeStamp
               ?? TimeZoneInfo.ConvertTime(DateTimeOffset.UtcNow, timeZone);
    }

    public static DateTimeZone GetZonedTimeStamp(TimeZoneInfo timeZone)
    {
        if (s_overriddenTimeStamp != null)
            return DateTimeZone.FromDateTimeOffset(s_overriddenTimeStamp.Value, timeZone);

        return DateTimeZone.FromUtcTime(DateTime.UtcNow, timeZone);
    }

    private static void RestoreTime(DateTimeOffset? assignedTime, DateTimeOffset? previousTime)
    {
        // The restore happens only while this scope's value is still current. Example: outer
        // freezes T1, inner freezes T2, then outer is disposed first; the current value is T2, not
        // T1, so nothing changes.
        if (s_overriddenTimeStamp == assignedTime)
            s_overriddenTimeStamp = previousTime;
    }

    private class FreezeScope : IDisposable
    {
        private readonly DateTimeOffset? originalOverride;
        private readonly DateTimeOffset assignedTime;

        public FreezeScope(DateTimeOffset? originalOverride, DateTimeOffset assignedTime)
        {
            this.originalOverride = originalOverride;
            this.assignedTime = assignedTime;
            s_overriddenTimeStamp = assignedTime;
        }

        public void Dispose()
        {
            RestoreTime(assignedTime, originalOverride);
        }
    }
}
