/*
 * Keeps a set of non-overlapping time ranges as a list of simple intervals sorted by Start, and
 * implements the interval algebra over that set. Construction and Add first subtract everything
 * already held from each incoming interval and only then insert what is left, so stored pieces
 * never overlap; Insert drops empty pieces and re-sorts by Start. Optimize merges pieces whose end
 * equals the next start, and returns the single piece itself when only one remains, which is why
 * most operations return ITimeInterval rather than this type. Union, Intersection and Difference
 * work piece by piece through TimeIntervalBase, whose own methods pass complex operands back here.
 */
using System.Runtime.CompilerServices;

namespace Monitor.ComponentModel.Utils
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using ObjectModel;

	/// <summary>
	/// Class that contains a collection of time intervals.
	/// </summary>
	/// <remarks>
	/// It has the responsibility to aggregate together
	/// time intervals, optimizing them as need be, in order
	/// to deal with time management related to measurement of
	/// performance of equipment.
	///
	/// It's a part of the composite pattern and it lets
	/// consumers use the composite exactly in the same
	/// manner as they would inside simple time intervals.
	///
	/// </remarks>
	internal sealed class ComplexTimeInterval : AbstractTimeInterval, IEquatable<ComplexTimeInterval>
    {
        /// <summary>
        /// Pieces are kept ordered by Start and do not overlap; Start, End, OptimizeCore and the
        /// nearest-time searches all depend on that order.
        /// </summary>
        private readonly List<TimeIntervalBase> intervals;

        internal static ITimeInterval ConstructComplexInterval(IEnumerable<ITimeInterval> intervals)
        {
            return InternalConstructComplexInterval(intervals);
        }

        /// <summary>
        /// Each input goes through Add, which removes overlap with what is already stored. If
        /// nothing non-empty remains, a zero-length piece at DateTimeOffset.MinValue is stored so
        /// that Start and End still have an element to read, and Optimize then returns that single
        /// piece.
        /// </summary>
        private static ITimeInterval InternalConstructComplexInterval(IEnumerable<ITimeInterval> intervals)
        {
            var result = new ComplexTimeInterval();
            result.AddRange(intervals);
            if (result.intervals.Count() == 0)
            {
                result.AddEmptyInterval();
            }
            return result.Optimize();
        }

        internal static ITimeInterval ConstructComplexInterval(params ITimeInterval[] intervals)
        {
            return InternalConstructComplexInterval(intervals);
        }

        internal ComplexTimeInterval()
        {
            this.intervals = new List<TimeIntervalBase>();
        }

        /// <summary>
        /// Returns the pieces as a new array, so callers such as Split and
        /// TimeIntervalBase.Difference can iterate them while this instance changes.
        /// </summary>
        internal TimeIntervalBase[] RevealInternalStructure()
        {
            return this.intervals.ToArray();
        }

        private void Insert(TimeIntervalBase newInterval)
        {
            if (newInterval.IsEmpty)
            {
                return;
            }
            this.intervals.Add(newInterval);
            // The list is fully re-sorted after every insertion so that pieces that follow each
            // other in time sit next to each other, which the merge pass in OptimizeCore needs.
            this.intervals.Sort(new InsertIntervalComparer());
        }

        /// <summary>
        /// Orders pieces by Start only; pieces with equal Start compare as equal regardless of End.
        /// </summary>
        private class InsertIntervalComparer : IComparer<TimeIntervalBase>
        {
            #region IComparer<TimeInterval> Members
            public int Compare(TimeIntervalBase x, TimeIntervalBase y)
            {
                return x.Start.CompareTo(y.Start);
            }
            #endregion
        }

        /// <summary>
        /// Merges neighbours in place and changes this instance. Example: pieces [1:00–2:00],
        /// [2:00–3:00], [4:00–5:00] become [1:00–3:00], [4:00–5:00]. After a merge the index stays
        /// where it is, so the widened piece can absorb a further neighbour on the next pass.
        /// </summary>
        protected sealed override ITimeInterval OptimizeCore()
        {
            var index = 0;

            while(index < (this.intervals.Count - 1))
            {
                var nextIndex = index + 1;
                var current = this.intervals[index];
                var next = this.intervals[nextIndex];

                // Only exact touching merges, where End equals the next Start; a gap of one tick
                // keeps two separate pieces.
                if (current.HasAdjacentEnd(next))
                {
                    this.intervals.RemoveAt(nextIndex);
                    this.intervals[index] = new TimeInterval(current.Start, next.End);
                }
                else
                {
                    index += 1;
                }
            }

            // A single piece is returned as the simple interval itself, so callers of Optimize can
            // receive a TimeIntervalBase instead of this instance.
            if (this.intervals.Count == 1)
            {
                return this.intervals[0];
            }

            return this;
        }

        /// <summary>
        /// Subtracts every stored piece from the incoming interval so that only time not yet
        /// covered is inserted. Example: holding [1–3] and adding [2–5] inserts only [3–5]. A
        /// simple remainder is stored as a new TimeInterval with the same ends, and a complex
        /// remainder has each of its pieces inserted.
        /// </summary>
        internal void Add(ITimeInterval anInterval)
        {
            if (anInterval.IsEmpty)
            {
                return;
            }
            // Folds the stored pieces over anInterval with Difference, starting from anInterval
            // itself; the result can be empty, simple or complex.
            var aggregate = intervals.Aggregate(anInterval, (current, element) => current.Difference(element));
			
            if (aggregate.IsEmpty)
            {
                return;
            }

            if (aggregate is ComplexTimeInterval complex)
            {
                foreach (TimeIntervalBase interval in complex.intervals)
                {
                    Insert(interval);
                }
            }
            else
            {
                Insert(new TimeInterval(aggregate.Start, aggregate.End));
            }
        }

        internal void AddRange(IEnumerable<ITimeInterval> intervals)
        {
            foreach (var interval in intervals)
            {
                Add(interval);
            }
        }

        /// <summary>
        /// This is the placeholder piece used when construction leaves the list empty; it has zero
        /// length, so it adds nothing to TimeSpan.
        /// </summary>
        private void AddEmptyInterval()
        {
            intervals.Add(TimeInterval.Create(DateTimeOffset.MinValue, TimeSpan.Zero));
        }

        /// <summary>
        /// Reads the first piece, so the list must hold at least one element when this is read.
        /// </summary>
        public override DateTimeOffset Start
        {
            get 
            {
                return this.intervals[0].Start;
            }
        }

        public override DateTimeOffset End
        {
            get 
            {
                return this.intervals[this.intervals.Count - 1].End;
            }
        }

        public override bool Contains(DateTimeOffset specificTime)
        {
            return this.intervals.Any(element => element.Contains(specificTime));
        }

        /// <summary>
        /// Returns false when there are no pieces, or when the argument equals TimeInterval.Empty
        /// (any zero-length interval). Otherwise the argument is contained when subtracting this
        /// set from it leaves nothing.
        /// </summary>
        public override bool Contains(ITimeInterval interval)
        {
            if (this.intervals.Count == 0)
            {
                return false;
            }
            if (interval.Equals(TimeInterval.Empty))
            {
                return false;
            }
            return interval.Difference(this).IsEmpty;
        }

        /// <summary>
        /// Copies the existing pieces into the result directly, adds only the part of other that is
        /// not already covered, and then merges touching pieces through Optimize.
        /// </summary>
        public override ITimeInterval Union(ITimeInterval other)
        {
            var result = new ComplexTimeInterval();
            result.intervals.AddRange(this.intervals);
            var difference = this.intervals.Aggregate(other, (current, element) => current.Difference(element));
            result.Add(difference);
            return result.Optimize();
        }

        /// <summary>
        /// Intersects other with each piece and gathers the overlaps through Union, starting from
        /// TimeInterval.Empty; the result can be empty, simple or complex.
        /// </summary>
        public override ITimeInterval Intersection(ITimeInterval other)
        {
            ITimeInterval result = TimeInterval.Empty;
            foreach (var interval in this.intervals)
            {
                var commonTime = interval.Intersection(other);
                result = result.Union(commonTime);
            }
            return result.Optimize();
        }

        /// <summary>
        /// Subtracts other from each piece on its own and unions what is left of each. Optimize is
        /// not called here, although the Union calls may already return merged values.
        /// </summary>
        public override ITimeInterval Difference(ITimeInterval other)
        {
            ITimeInterval result = TimeInterval.Empty;
            foreach (var interval in this.intervals)
            {
                var difference = interval.Difference(other);
                result = result.Union(difference);
            }
            return result;
        }

        /// <summary>
        /// Removes span of time starting from the earliest piece. Each piece no longer than the
        /// span still to remove becomes empty, and the first piece that is longer is trimmed and
        /// ends the loop. Example: pieces of 2h and 3h with span 3h: the first becomes empty, span
        /// drops to 1h, and the second loses 1h, leaving 2h. ConstructComplexInterval then rebuilds
        /// the set and skips the empty entries.
        /// </summary>
        public override ITimeInterval CutSpanFromLeft(TimeSpan span)
        {
            var intervalsArray = this.intervals.Cast<ITimeInterval>().ToArray();
            for (int i = 0; i < intervalsArray.Length; ++i)
            {
                var cutInterval = intervalsArray[i].CutSpanFromLeft(span);
                span -= intervalsArray[i].TimeSpan;
                if (cutInterval.TimeSpan > TimeSpan.Zero)
                {
                    intervalsArray[i] = cutInterval;
                    break;
                }
                intervalsArray[i] = TimeInterval.Empty;
            }
            return ConstructComplexInterval(intervalsArray);
        }

        /// <summary>
        /// Same as CutSpanFromLeft but starts from the latest piece and trims its end. Example:
        /// pieces of 2h and 3h with span 4h: the 3h piece becomes empty, span drops to 1h, and the
        /// 2h piece keeps its first hour.
        /// </summary>
        public override ITimeInterval CutSpanFromRight(TimeSpan span)
        {
            var intervalsArray = this.intervals.Cast<ITimeInterval>().ToArray();
            for (int i = intervalsArray.Length - 1; i >= 0; --i)
            {
                var cutInterval = intervalsArray[i].CutSpanFromRight(span);
                span -= intervalsArray[i].TimeSpan;
                if (cutInterval.TimeSpan > TimeSpan.Zero)
                {
                    intervalsArray[i] = cutInterval;
                    break;
                }
                intervalsArray[i] = TimeInterval.Empty;
            }
            return ConstructComplexInterval(intervalsArray);
        }

        /// <summary>
        /// True only when every piece lies within simpleInterval; TimeIntervalBase.Contains uses
        /// this when its argument is complex.
        /// </summary>
        internal bool ContainedIn(TimeIntervalBase simpleInterval)
        {
            foreach (var interval in this.intervals)
            {
                if (!simpleInterval.Contains(interval))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Adds up the lengths of the pieces and leaves out the gaps between them, so it can be
        /// smaller than End minus Start.
        /// </summary>
        public override TimeSpan TimeSpan
        {
            get
            {
                return this.intervals.Aggregate(TimeSpan.Zero, (current, element) => current + element.TimeSpan);
            }
        }

        public override string ToString()
        {
            var intervalsText = (this.intervals.Count == 0)
                                    ? "<empty>"
                                    : Strings.ConcatenateEnumerableWithSeparator(this.intervals, string.Format(",{0}", Environment.NewLine), true);

            return string.Format("CTI:{3} {0} = {1}h ({2}hrs)",
                intervalsText,
                TimeSpan,
                TimeSpan.TotalHours,
                Environment.NewLine);
        }

        /// <summary>
        /// Equality is by covered time: two values are equal when each one minus the other is
        /// empty, so a complex value can equal a simple interval that covers the same time.
        /// </summary>
        public override bool Equals(object obj)
        {
			var complexBasedEquals = obj as ComplexTimeInterval;
			if (complexBasedEquals == null)
            {
                var timeIntervalBasedEquals = obj as ITimeInterval;
                if (timeIntervalBasedEquals == null)
                {
                    return false;
                }

                return Difference(timeIntervalBasedEquals).IsEmpty && timeIntervalBasedEquals.Difference(this).IsEmpty;
            }
			return Equals(complexBasedEquals);
        }

        public bool Equals(ComplexTimeInterval other)
        {
            return Difference(other).IsEmpty && other.Difference(this).IsEmpty;
        }

        /// <summary>
        /// The hash comes from the text form, which lists each piece and the totals.
        /// </summary>
        public override int GetHashCode()
        {
            return this.ToString().GetHashCode();
        }

        /// <summary>
        /// Shifts each piece and re-adds it through Add. The result is not optimized, so a single
        /// shifted piece stays wrapped in this type.
        /// </summary>
        protected sealed override ITimeInterval TimeShiftCore(TimeSpan timespan)
        {
            var newComplex = new ComplexTimeInterval();
            foreach (var interval in intervals)
            {
                newComplex.Add(interval.TimeShift(timespan));
            }
            return newComplex;
        }

        /// <summary>
        /// Returns date itself when a piece covers it. Otherwise it scans from the latest piece and
        /// returns the End of the first piece that ends at or before date. Example: pieces [1–2],
        /// [4–5] and date 3 give 2. Dates before Start return false.
        /// </summary>
        public sealed override bool TryGetNearestContainedTimeBackward(DateTimeOffset date, out DateTimeOffset nearestDateTime)
        {
            if (this.Contains(date))
            {
                nearestDateTime = date;
                return true;
            }
            nearestDateTime = default(DateTimeOffset);
            if (date < this.Start)
            {
                return false;
            }
            for (int i = this.intervals.Count - 1; i >= 0; --i)
            {
                if (this.intervals[i].End <= date)
                {
                    nearestDateTime = this.intervals[i].End;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns date itself when a piece covers it. Otherwise it scans from the earliest piece
        /// and returns the Start of the first piece that begins at or after date. Example: pieces
        /// [1–2], [4–5] and date 3 give 4. Dates after End return false.
        /// </summary>
        public sealed override bool TryGetNearestContainedTimeForward(DateTimeOffset date, out DateTimeOffset nearestDateTime)
        {
            if (this.Contains(date))
            {
                nearestDateTime = date;
                return true;
            }
            nearestDateTime = default(DateTimeOffset);
            if (date > this.End)
            {
                return false;
            }
            foreach (TimeIntervalBase interval in this.intervals)
            {
                if (interval.Start >= date)
                {
                    nearestDateTime = interval.Start;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the stored list object itself as an enumerable, not the array copy that
        /// RevealInternalStructure builds.
        /// </summary>
        public sealed override IEnumerable<IPrimitiveTimeInterval> GetPrimitiveIntervals()
        {
            return this.intervals;
        }

        /// <summary>
        /// Coherent means there are no gaps: the span from Start to End minus this set leaves
        /// nothing.
        /// </summary>
        protected sealed override bool IsCoherentCore
        {
            get
            {
                var containerInterval = new TimeInterval(this.Start, this.End);
                return containerInterval.Difference(this).IsEmpty;
            }
        }
    }
}
