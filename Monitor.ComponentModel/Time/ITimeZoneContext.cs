using System;

namespace Monitor.ComponentModel.Time
{
    /// <summary>
    /// A service to obtain datetimes time bound to a timezone.
    /// </summary>
    public interface ITimeZoneContext
    {
        /// <summary>
        /// The timezone used by his context.
        /// </summary>
        TimeZoneInfo TimeZone { get; }       
    }
}
