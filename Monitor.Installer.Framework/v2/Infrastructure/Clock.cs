/*
 * Supplies the current time from FreezableTimeSource in the local zone. Each property reads the
 * source afresh, so UTC and local values from separate reads can differ.
 */
using System;
using Monitor.ComponentModel;

namespace Monitor.Installer.Framework.v2.Infrastructure;

public class Clock : IClock
{
    public DateTimeOffset CurrentTimeStamp => FreezableTimeSource.GetCurrentTimeStamp(TimeZoneInfo.Local);
    public DateTime UtcTimeStamp => CurrentTimeStamp.UtcDateTime;
    public DateTime LocalTimeStamp => CurrentTimeStamp.DateTime;
}
