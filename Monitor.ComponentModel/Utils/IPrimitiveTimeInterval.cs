using System;

namespace Monitor.ComponentModel.Utils
{
    /// <summary>
    /// A contiguous time interval.
    /// </summary>
    public interface IPrimitiveTimeInterval
    {
        /// <summary>
        /// Start time of the interval.
        /// </summary>
        DateTimeOffset Start { get; }

        /// <summary>
        /// End time of the interval.
        /// </summary>
        DateTimeOffset End { get; }
    }
}
