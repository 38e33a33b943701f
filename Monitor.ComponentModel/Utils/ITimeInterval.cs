using Monitor.ComponentModel.ObjectModel;
using System;
using System.Collections.Generic;

namespace Monitor.ComponentModel.Utils
{
    /// <summary>
    /// A semi-opened interval of time.
    /// </summary>
    public interface ITimeInterval : ISetOperands<ITimeInterval, ITimeInterval>
    {
        /// <summary>
        /// Denotes the start point of the interval (inclusive).
        /// </summary>
        DateTimeOffset Start { get; }

        /// <summary>
        /// Denotes the ending point of the interval (non-inclusive).
        /// </summary>
        DateTimeOffset End { get; }

        /// <summary>
        /// Checks if the interval contains a specific center.
        /// </summary>
        /// <param name="specificTime">The specific date time to test against.</param>
        /// <returns>True if the time is inside the interval, false otherwise.</returns>
        bool Contains(DateTimeOffset specificTime);

        /// <summary>
        /// Checks if the interval contains another interval.
        /// </summary>
        /// <param name="interval">The other interval to test.</param>
        /// <returns>True if supplied interval is wholly contained within this interval, false otherwise.</returns>
        bool Contains(ITimeInterval interval);

        /// <summary>
        /// Computes the union of two intervals.
        /// </summary>
        /// <param name="other">The other interval to unite with.</param>
        /// <returns>A new instance that represents the union of this and another interval.</returns>
        ITimeInterval Union(ITimeInterval other);

        /// <summary>
        /// Computes the intersection of two intervals.
        /// </summary>
        /// <param name="other">The other interval to unite with.</param>
        /// <returns>An instance that represents the intersection of this and another interval. May be empty.</returns>
        ITimeInterval Intersection(ITimeInterval other);

        
        /// <summary>
        /// Computes the intervals (could be possibly two) of the difference between
        /// two intervals.
        /// </summary>
        /// <param name="other">The other interval</param>
        /// <returns>Thee difference of this and another interval.</returns>
        ITimeInterval Difference(ITimeInterval other);

        /// <summary>
        /// Shortens an interval (by decrementing the Start) to comply to a supplied timespan length.
        /// </summary>
        /// <param name="span">The target timespan length.</param>
        /// <returns>A new interval of given timespan length. If timespan length is equal than or bigger (in absolute value) to
        /// the original interval length then an empty interval is returned.
        /// </returns>
        ITimeInterval CutSpanFromRight(TimeSpan span);

        /// <summary>
        /// Shortens an interval (by shortening the End) to comply to a supplied timespan length.
        /// </summary>
        /// <param name="span">The target timespan length.</param>
        /// <returns>A new interval of given timespan length. If timespan length is equal than or bigger (in absolute value) to
        /// the original interval length then an empty interval is returned.
        /// </returns>
        ITimeInterval CutSpanFromLeft(TimeSpan span);

        /// <summary>
        /// The timespan of the target interval.
        /// May be negative (for an empty interval).
        /// </summary>
        TimeSpan TimeSpan { get; }

        /// <summary>
        /// Total hours in this interval.
        /// If this interval is empty (i.e. timespan is negative or zero) then 0.0 shall be returned.
        /// </summary>
        double TotalHours { get; }

        /// <summary>
        /// True if the time interval is empty, false otherwise.
        /// </summary>
        bool IsEmpty { get; }

        /// <summary>
        /// Optimizes the internals of the interval, typically by converting step-by-step furhter commands,
        /// but not necessarily.
        /// </summary>
        ITimeInterval Optimize();

        /// <summary>
        /// Returns a new subinterval shifted by a given timespan.
        /// </summary>
        /// <param name="timeSpan">A given timespan.</param>
        /// <returns>A new subinterval shifted by the given timespan.</returns>
        ITimeInterval TimeShift(TimeSpan timeSpan);

        /// <summary>
        /// The time interval is valid if the start date is not greater than the end date
        /// of the interval.
        /// </summary>
        bool IsCoherent { get; }

        /// <summary>
        /// Searches for the nearest contained datetime, scanning backward 
        /// using all sub-intervals.
        /// </summary>
        /// <param name="date">The date to search nearest from.</param>
        /// <param name="nearestDateTime">The nearest datetime found backward.</param>
        /// <returns>True if a sub-interval contains the datetime, false otherwise.</returns>
        bool TryGetNearestContainedTimeBackward(DateTimeOffset date, out DateTimeOffset nearestDateTime);

        /// <summary>
        /// Searches for the nearest contained datetime, scanning forward 
        /// using all sub-intervals.
        /// </summary>
        /// <param name="date">The date to search nearest.</param>
        /// <param name="newWorkDate">The nearest datetime found forward.</param>
        /// <returns>True if a sub-interval contains the datetime, false otherwise.</returns>
        bool TryGetNearestContainedTimeForward(DateTimeOffset date, out DateTimeOffset newWorkDate);

        /// <summary>
        /// Gets all primitive time intervals making up this interval in a list.
        /// </summary>
        /// <returns>An enumerable of IPrimitiveInterval.</returns>
        IEnumerable<IPrimitiveTimeInterval> GetPrimitiveIntervals();
    }
}
