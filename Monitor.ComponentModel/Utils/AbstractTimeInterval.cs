namespace Monitor.ComponentModel.Utils
{
    using System;
    using System.Collections.Generic;
    using ObjectModel;

    /// <summary>
    /// Common base for simple periods and composites. Public members forward to the protected Core
    /// members, so callers use one surface whichever kind they hold.
    /// </summary>
    public abstract class AbstractTimeInterval : ITimeInterval, ISetOperands<ITimeInterval, ITimeInterval>
    {
        /// <summary>
        /// Method to be implemented be the derived classes that will
        /// return the most optimized time interval constructed from combining two or more time intervals.
        /// </summary>
        /// <returns>Optimized combination of intervals.</returns>
        protected abstract ITimeInterval OptimizeCore();

        /// <summary>
        /// Method to be realized by the derived class to return a new ITimeInterval
        /// consisting of the original times plus <paramref name="timespan"/>.
        /// </summary>
        /// <param name="timespan">Time span of the positive or negative offset to apply.</param>
        /// <returns>Time Interval with the original time shifted by the applied span.</returns>
        protected abstract ITimeInterval TimeShiftCore(TimeSpan timespan);
        public abstract bool TryGetNearestContainedTimeBackward(DateTimeOffset date, out DateTimeOffset nearestDateTime);
        public abstract bool TryGetNearestContainedTimeForward(DateTimeOffset date, out DateTimeOffset nearestDateTime);

        public abstract IEnumerable<IPrimitiveTimeInterval> GetPrimitiveIntervals();

        /// <summary>
        /// May return a different instance, such as a composite collapsing to its only period, so
        /// callers must use the return value.
        /// </summary>
        public ITimeInterval Optimize()
        {
            return this.OptimizeCore();
        }

        /// <summary>
        /// Method exposed for the sake of the consumer to realize the core method of the derived types.
        /// </summary>
        /// <param name="timespan">Time span of the positive or negative offset to apply.</param>
        /// <returns>Time Interval with the original time shifted by the applied span.</returns>
        public ITimeInterval TimeShift(TimeSpan timespan)
        {
            return TimeShiftCore(timespan);
        }

        protected abstract bool IsCoherentCore { get; }
        /// <summary>
        /// Simple periods always report true. Composites report whether there is any gap between
        /// their Start and End.
        /// </summary>
        public bool IsCoherent { get { return IsCoherentCore; } }
        public abstract DateTimeOffset Start { get; }
        public abstract DateTimeOffset End { get; }
        public abstract TimeSpan TimeSpan { get; }
        public double TotalHours { get { return this.TimeSpan.TotalHours; } }
        /// <summary>
        /// Emptiness depends only on length, so a zero-length interval at any instant counts as
        /// empty.
        /// </summary>
        public virtual bool IsEmpty { get { return this.TimeSpan.Ticks == 0; } }

        public abstract bool Contains(DateTimeOffset specificTime);
        public abstract bool Contains(ITimeInterval interval);

        public abstract ITimeInterval Union(ITimeInterval other);

        public abstract ITimeInterval Intersection(ITimeInterval other);

        public abstract ITimeInterval Difference(ITimeInterval other);
        public abstract ITimeInterval CutSpanFromRight(TimeSpan span);
        public abstract ITimeInterval CutSpanFromLeft(TimeSpan span);
    }
}
