/*
 * A single contiguous time interval whose start is never after its end; the constructor throws
 * otherwise. Static helpers build instances from strings, from a point plus a signed span, or from
 * two points given in either order, and Split breaks any ITimeInterval into simple pieces. Empty
 * is a zero-length interval at DateTimeOffset.MinValue and Full runs from MinValue to MaxValue.
 * Containment, set operations and equality come from TimeIntervalBase.
 */
namespace Monitor.ComponentModel.Utils
{
	using System;
	using System.Threading;
	using System.Collections.Generic;
	using System.Linq;
	using ComponentModel;

	public sealed class TimeInterval : TimeIntervalBase
    {
        /// <summary>
        /// Assigned only in the constructor, so an instance does not change after it is created.
        /// </summary>
        private DateTimeOffset start;
        private DateTimeOffset end;

        /// <summary>
        /// TimeIntervalBase equality treats any two zero-length intervals as equal, so this value
        /// compares equal to every empty simple interval wherever it lies.
        /// </summary>
        public static ITimeInterval Empty
        {
            get { return s_empty; }
        } 
        
        public static ITimeInterval Full
        {
            get { return s_full; }
        } 

        /// <summary>
        /// Both ends are read with DateTimeOffset.Parse, so unparsable text throws, and an end
        /// earlier than the start throws ArgumentOutOfRangeException.
        /// </summary>
        public static TimeInterval Parse(string dateTimeFrom, string dateTimeTo)
        {
            return new TimeInterval(DateTimeOffset.Parse(dateTimeFrom), DateTimeOffset.Parse(dateTimeTo));
        }

        public static TimeInterval Parse(string dateTimeFrom, TimeSpan intervalLength)
        {
            return Create(DateTimeOffset.Parse(dateTimeFrom), intervalLength);
        }
        
        /// <summary>
        /// Adds two parsed times of day to the date part of date. Example: "08:00" and "17:30" give
        /// that day from 08:00 to 17:30. An end time earlier than the start time throws instead of
        /// moving into the next day.
        /// </summary>
        public static TimeInterval Parse(DateTimeOffset date, string timeStart, string timeEnd)
        {
            return new TimeInterval(date.Date.Add(TimeSpan.Parse(timeStart)), date.Date.Add(TimeSpan.Parse(timeEnd)));
        }

        /// <summary>
        /// A negative span extends backwards: 10:00 with -2h gives 08:00–10:00, while +2h gives
        /// 10:00–12:00.
        /// </summary>
        public static TimeInterval Create(DateTimeOffset dateTime, TimeSpan relativeTimeSpan)
        {
            return relativeTimeSpan < TimeSpan.Zero
                       ? new TimeInterval(dateTime.Add(relativeTimeSpan), dateTime)
                       : new TimeInterval(dateTime, dateTime.Add(relativeTimeSpan));
        }
        
        /// <summary>
        /// Subtracts each interval of list from interval in turn; an empty list returns interval
        /// unchanged.
        /// </summary>
        public static ITimeInterval Difference(ITimeInterval interval, IEnumerable<ITimeInterval> list)
        {
            return list.Aggregate(interval, (current, i) => current.Difference(i));
        }

        /// <summary>
        /// Splits a possible complex interval into concrete time intervals (of type TimeInterval).
        /// </summary>
        /// <param name="intervalToSplit">Time interval to split.</param>
        /// <returns>Time intervals whose union is equals to the time interval to split.</returns>
        public static IEnumerable<ITimeInterval> Split(ITimeInterval intervalToSplit)
        {
            // Complex values return an array of their pieces; any other value is rebuilt as one
            // TimeInterval from its Start and End.
            if (intervalToSplit is ComplexTimeInterval c)
                return c.RevealInternalStructure();

            return new[] { new TimeInterval(intervalToSplit.Start, intervalToSplit.End)};
        }


        /// <summary>
        /// Checks both edges with operators the caller chooses, so open, closed or half-open
        /// containment can be tested; they are evaluated as Start op value and value op End.
        /// </summary>
        public static bool Contains(ITimeInterval timeInterval, RelationalOperator leftEdgeRelation, DateTimeOffset value, RelationalOperator rightEdgeOperator)
        {
            return ComponentModel.Math.IsTrue(timeInterval.Start, leftEdgeRelation, value)
                   && ComponentModel.Math.IsTrue(value, rightEdgeOperator, timeInterval.End);
        }

        /// <summary>
        /// Equal ends are allowed and give a zero-length interval, which IsEmpty reports as empty.
        /// </summary>
        public TimeInterval(DateTimeOffset start, DateTimeOffset end)
        {
            if (end < start)
            {
                throw new ArgumentOutOfRangeException("start",
                    "Parameter is required to be Lesser Than or Equal to end")
                {
                    Data =
                    {
                        {"start", start},
                        {"end", end}
                    }
                };
            }
            this.start = start;
            this.end = end;
        }

        public TimeInterval(DateTimeOffset startAndEnd)
            : this(startAndEnd, startAndEnd)
        {
        }

        /// <summary>
        /// Puts the two points in order first, so the constructor check cannot fail.
        /// </summary>
        public static TimeInterval Between(DateTimeOffset oneDateTime, DateTimeOffset anotherDateTime)
        {
            return oneDateTime <= anotherDateTime
                       ? new TimeInterval(oneDateTime, anotherDateTime)
                       : new TimeInterval(anotherDateTime, oneDateTime);
            
        }

        /// <summary>
        /// Returns date when it lies inside. A date at or after End gives End. A date before Start
        /// returns false with the default value.
        /// </summary>
        public sealed override bool TryGetNearestContainedTimeBackward(DateTimeOffset date, out DateTimeOffset nearestDateTime)
        {
            if (this.Contains(date))
            {
                nearestDateTime = date;
                return true;
            }
            if (this.End <= date)  
            {
                nearestDateTime = this.End;
                return true;
            }
            nearestDateTime = default(DateTimeOffset);
            return false;
        }

        /// <summary>
        /// Returns date when it lies inside. A date at or before Start gives Start. A date after
        /// End returns false with the default value.
        /// </summary>
        public sealed override bool TryGetNearestContainedTimeForward(DateTimeOffset date, out DateTimeOffset nearestDateTime)
        {
            if (this.Contains(date))
            {
                nearestDateTime = date;
                return true;
            }
            if (this.Start >= date)
            {
                nearestDateTime = this.Start;
                return true;
            }
            nearestDateTime = default(DateTimeOffset);
            return false;
        }

        public sealed override IEnumerable<IPrimitiveTimeInterval> GetPrimitiveIntervals()
        {
            return new IPrimitiveTimeInterval[] {this};
        }

        public override DateTimeOffset Start
        {
            get
            {
                return start;
            }
        }

        public override DateTimeOffset End
        {
            get
            {
                return end;
            }
        }

        /// <summary>
        /// A single interval is already as merged as it can be.
        /// </summary>
        protected sealed override ITimeInterval OptimizeCore()
        {
            return this;
        }

        protected sealed override ITimeInterval TimeShiftCore(TimeSpan timespan)
        {
            var newStart = start.Add(timespan);
            var newEnd = end.Add(timespan);
            return new TimeInterval(newStart, newEnd);
        }

        private static readonly TimeInterval s_empty  = new TimeInterval(DateTimeOffset.MinValue, DateTimeOffset.MinValue);
        private static readonly TimeInterval s_full = new TimeInterval(DateTimeOffset.MinValue, DateTimeOffset.MaxValue);
    }
}
