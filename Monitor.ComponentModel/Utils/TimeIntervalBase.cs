/*
 * Implements containment, set operations, trimming and equality for one contiguous interval, using
 * the abstract Start and End. When the other operand is a ComplexTimeInterval, each operation
 * hands the work to that class, which applies these methods piece by piece. Results that can fall
 * apart into two parts, such as a difference that cuts out the middle, are built as
 * ComplexTimeInterval and collapsed by Optimize when the parts touch. Both ends count as
 * contained, and any two zero-length intervals are equal.
 */
using System.Runtime.CompilerServices;

namespace Monitor.ComponentModel.Utils
{
	using System;
	using System.Linq;

	public abstract class TimeIntervalBase : AbstractTimeInterval, IEquatable<TimeIntervalBase>, IPrimitiveTimeInterval
    {
        /// <summary>
        /// Closed on both sides: Start and End themselves are contained.
        /// </summary>
        public override bool Contains(DateTimeOffset specificTime)
        {
            return this.Start <= specificTime && specificTime <= this.End;
        }

        public override bool Contains(ITimeInterval interval)
        {
			if (interval is ComplexTimeInterval c)
            {
                return c.ContainedIn(this);
            }
            return this.Start <= interval.Start && interval.End <= this.End;
        }

        /// <summary>
        /// Tries the cheap cases in order: an empty side, one side containing the other, then
        /// overlap at one edge, which gives one joined interval. Example: [1–3] with [2–5]: other
        /// contains this.End 3, so the result is [1–5]. Separate inputs fall through to a complex
        /// result holding both.
        /// </summary>
        public override ITimeInterval Union(ITimeInterval other)
        {
			if (other is ComplexTimeInterval c)
            {
                return c.Union(this);
            }

            if (other.IsEmpty) return this;
            if (this.IsEmpty) return other;

            if (this.Contains(other)) return this;
            if (other.Contains(this)) return other;

            if (other.Contains(this.End)) return new TimeInterval(this.Start, other.End);
            if (other.Contains(this.Start)) return new TimeInterval(other.Start, this.End);

            var result = new ComplexTimeInterval();
            result.Add(this);
            result.Add(other);
            return result.Optimize();
        }

        /// <summary>
        /// Example: this [1–3] and other [2–5]: neither contains the other, and other contains
        /// this.End, giving [2–3]. No overlap gives TimeInterval.Empty.
        /// </summary>
        public override ITimeInterval Intersection(ITimeInterval other)
        {
			if (other is ComplexTimeInterval c)
            {
                return c.Intersection(this);
            }

            if (other.Contains(this))
            {
                return this;
            }

            if (this.Contains(other))
            {
                return other;
            }

            if (other.Contains(this.Start))
            {
                return new TimeInterval(this.Start, other.End);
            }

            if (other.Contains(this.End))
            {
                return new TimeInterval(other.Start, this.End);
            }

            return TimeInterval.Empty;
        }

        /// <summary>
        /// A complex other is subtracted one piece at a time. When other lies inside this, the two
        /// outer remainders are joined through Union. Example: [1–5] minus [2–3] gives a complex
        /// [1–2], [3–5], while [1–5] minus [1–3] gives [3–5] because the zero-length left part is
        /// dropped by Union.
        /// </summary>
        public override ITimeInterval Difference(ITimeInterval other)
        {
			if (other is ComplexTimeInterval c)
			{
                ITimeInterval result = this;
                return c.RevealInternalStructure().Aggregate(result,
                                                            (current, otherElement) =>
                                                            current.Difference(otherElement));
            }
			
            if (this.Contains(other))
            {
                return new TimeInterval(this.Start, other.Start).Union(new TimeInterval(other.End, this.End)).Optimize();
            }

            if (other.Contains(this)) return TimeInterval.Empty;
            // Partial overlap keeps only the part outside other: [1–5] minus [4–8] gives [1–4],
            // and [4–8] minus [1–5] gives [5–8].
            if (other.Contains(this.End)) return new TimeInterval(this.Start, other.Start);
            if (other.Contains(this.Start)) return new TimeInterval(other.End, this.End);

            // No overlap leaves this instance unchanged.
            return this;
        }

        /// <summary>
        /// Removes span from the front. A span equal to or longer than the interval gives
        /// TimeInterval.Empty. Example: [1:00–4:00] cut by 1h gives [2:00–4:00].
        /// </summary>
        public override ITimeInterval CutSpanFromLeft(TimeSpan span)
        {
            if (this.TimeSpan > span)
            {
                return new TimeInterval(this.Start + span, this.End);
            }
            return TimeInterval.Empty;
        }

        /// <summary>
        /// Removes span from the back under the same rule. Example: [1:00–4:00] cut by 1h gives
        /// [1:00–3:00].
        /// </summary>
        public override ITimeInterval CutSpanFromRight(TimeSpan span)
        {
            if (this.TimeSpan > span)
            {
                DateTimeOffset endAhead = this.End - span;
                return new TimeInterval(this.Start, endAhead);
            }
            return TimeInterval.Empty;
        }

        public override TimeSpan TimeSpan
        {
            get
            {
                return this.End - this.Start;
            }
        }

        public bool HasAdjacentStart(TimeIntervalBase other)
        {
            return other.End == Start;
        }

        /// <summary>
        /// Tests for exact touching; ComplexTimeInterval.OptimizeCore uses it to merge neighbours.
        /// </summary>
        public bool HasAdjacentEnd(TimeIntervalBase other)
        {
            return End == other.Start;
        }

        public override string ToString()
        {
            return string.Format("STI: ({0} - {1} = {2}h ({3:F} hrs))", Start, End, TimeSpan, TimeSpan.TotalHours);
        }

        protected sealed override bool IsCoherentCore
        {
            get { return true; }
        }

        public override bool Equals(object obj)
        {
            var other = obj as TimeIntervalBase;
            if (other == null)
            {
                return false;
            }

            return Equals(other);
        }

        /// <summary>
        /// Any two empty intervals are equal wherever they lie, which matches GetHashCode returning
        /// 0 for every empty interval.
        /// </summary>
        public bool Equals(TimeIntervalBase other)
        {
            if (this.IsEmpty && other.IsEmpty) return true;
            return this.Start == other.Start && this.End == other.End;
        }

        public override int GetHashCode()
        {
            return this.IsEmpty ? 0 : unchecked((this.Start.GetHashCode() * 397) ^ this.End.GetHashCode());
        }
    }
}
