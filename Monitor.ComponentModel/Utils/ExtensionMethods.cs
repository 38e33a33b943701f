using System;
using System.Collections.Generic;
using System.Linq;

namespace Monitor.ComponentModel.Utils
{
    /// <summary>
    /// Set operations on ITimeInterval built from its own Intersection, Difference and Union.
    /// </summary>
    public static class ITimeInterval_Extensions
    {
        /// <summary>
        ///     Internally a TimeInterval can either be an un-joined collection of intervals or a coherent/joined interval.
        ///     It is internal state managed, and when you try and modify it, it will become an un-joined set of intervals.
        ///     Use this method to ensure a local copy which can only be a coherent interval (or not exist at all)
        /// </summary>
        /// <param name="anInterval"></param>
        /// <returns></returns>
        public static TimeInterval AsCoherent(this ITimeInterval anInterval)
        {
            // Only Start and End are copied, so any gaps between them are not kept.
            return new TimeInterval(anInterval.Start, anInterval.End);
        }


        /// <summary>
        ///     Gets the intersection and difference between two time intervals
        /// </summary>
        /// <param name="anInterval"></param>
        /// <param name="toIntersectWithThis">The interval to find the intersection with</param>
        /// <param name="theResultingDifference">The resulting difference between the intervals</param>
        /// <returns>The resulting intersection</returns>
        public static ITimeInterval Intersection(this ITimeInterval anInterval,
            ITimeInterval toIntersectWithThis, out ITimeInterval theResultingDifference)
        {
            var intersection = anInterval.Intersection(toIntersectWithThis);
            // The difference is the part of anInterval outside toIntersectWithThis; both results
            // are computed from anInterval.
            theResultingDifference = anInterval.Difference(toIntersectWithThis);

            return intersection;
        }

        /// <summary>
        ///     Returns the parts of this interval less than the specified interval
        /// </summary>
        /// <param name="interval"></param>
        /// <param name="other">The interval to compare with</param>
        /// <returns></returns>
        public static ITimeInterval LesserThan(this ITimeInterval interval, ITimeInterval other)
        {
            // For this interval 08:00-12:00 and other 10:00-14:00, the result is 08:00-10:00.
            return interval.Intersection(TimeInterval.Between(interval.Start, other.Start));
        }

        /// <summary>
        ///     Returns the parts of this interval greater than the specified interval
        /// </summary>
        /// <param name="interval"></param>
        /// <param name="other">The interval to compare with</param>
        /// <returns></returns>
        public static ITimeInterval GreaterThan(this ITimeInterval interval, ITimeInterval other)
        {
            return interval.Intersection(TimeInterval.Between(interval.End, other.End));
        }

        /// <summary>
        ///     Gets the difference between this interval and the union of all intervals in the supplied enumerable
        /// </summary>
        /// <param name="interval"></param>
        /// <param name="others">The collection of intervals to subtract from this instance</param>
        /// <returns></returns>
        public static ITimeInterval Difference(this ITimeInterval interval, IEnumerable<ITimeInterval> others)
        {
            // others is merged into one interval first, then subtracted.
            return interval.Difference(others.Union());
        }

        /// <summary>
        ///     Returns true if this point in time is within the specified interval
        /// </summary>
        /// <param name="dateTime"></param>
        /// <param name="interval"></param>
        /// <returns></returns>
        public static bool IsWithin(this DateTimeOffset dateTime, ITimeInterval interval)
        {
            return interval.Contains(dateTime);
        }

        /// <summary>
        ///     Returns true is the supplied interval intersects with this interval
        /// </summary>
        /// <param name="interval"></param>
        /// <param name="other"></param>
        /// <returns></returns>
        public static bool IntersectsWith(this ITimeInterval interval, ITimeInterval other)
        {
            // Intersecting means the intersection is non-empty.
            return !interval.Intersection(other).IsEmpty;
        }

        /// <summary>
        /// Walks the primitive parts in time order (newest first when not forward). It consumes
        /// time with each counted part's length and sums the gaps between consecutive counted parts
        /// until time is used up. Forward example: parts 08-10, 11-13, 14-16, fromDate 08, time 3h.
        /// The first part leaves 1h, the second adds a 1h gap and uses up the time, so the result
        /// is 1h.
        /// </summary>
        public static TimeSpan GetBreakTime(this ITimeInterval interval, DateTimeOffset fromDate, TimeSpan time,
            bool forward)
        {
            var totalBreak = TimeSpan.Zero;

            IEnumerable<IPrimitiveTimeInterval> primitiveIntervals = interval.GetPrimitiveIntervals();
            if (forward)
                primitiveIntervals = primitiveIntervals.OrderBy(x => x.Start);
            else
                primitiveIntervals = primitiveIntervals.OrderByDescending(x => x.Start);

            DateTimeOffset? previousEndTime = null;
            DateTimeOffset? previousStartTime = null;
            foreach (var intervalItem in primitiveIntervals)
            {
                if (forward)
                {
                    // The gap is added before the time check, so the gap leading into the part
                    // that uses up the time is counted.
                    if (previousEndTime != null)
                        totalBreak += intervalItem.Start - previousEndTime.Value;

                    // Forward, a part starting before fromDate is skipped whole, even if it ends
                    // after fromDate.
                    if (intervalItem.Start < fromDate)
                        continue;

                    previousEndTime = intervalItem.End;
                    time -= intervalItem.End - intervalItem.Start;
                }
                else
                {
                    if (previousStartTime != null)
                        totalBreak += previousStartTime.Value - intervalItem.End;

                    // Backward, a part ending after fromDate is skipped whole, even if it starts
                    // before fromDate.
                    if (intervalItem.End > fromDate)
                        continue;

                    previousStartTime = intervalItem.Start;
                    time -= intervalItem.End - intervalItem.Start;
                }

                // Checked after subtracting, so the final part counts fully and no later gap is
                // added. Zero time still counts one part and returns zero.
                if (time <= TimeSpan.Zero)
                    break;
            }

            return totalBreak;
        }
    }

    public static class IEnumerable_of_ITimeInterval_Extensions
    {
        /// <summary>
        ///     Returns a ITimeInterval that is the union of all intervals in the supplied enumerable
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public static ITimeInterval Union(this IEnumerable<ITimeInterval> list)
        {
            // Folds from TimeInterval.Empty, so an empty list gives Empty.
            return list.Aggregate(TimeInterval.Empty, (ITimeInterval accumulator, ITimeInterval item) =>
                accumulator.Union(item));
        }
    }
}
