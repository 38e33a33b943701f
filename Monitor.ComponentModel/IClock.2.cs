/*
 * Clock abstraction that exposes the current time as an offset value, a UTC value and a local
 * value.
 */
using Monitor.ComponentModel.Time;

namespace Monitor.ComponentModel;

public interface IClock
{
    DateTimeOffset CurrentTimeStamp { get; }
    DateTime UtcTimeStamp { get; }
    DateTime LocalTimeStamp { get; }

    /// <summary>
    /// Default member that takes the date part of LocalTimeStamp.
    /// </summary>
    DateOnly Today => LocalTimeStamp.LocalDateTimeToDateOnly();

}
