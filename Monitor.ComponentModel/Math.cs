/*
 * Static, stateless numeric and time helpers. They round decimals to tens, hundreds or negative
 * decimal places, and give min, max and relational tests over IComparable<T>. They also floor or
 * round DateTimeOffset and TimeSpan values to a TimeRoundingBase. Every enum switch throws
 * UnknownSwitchCaseException for values it does not list. Floor and Round share TimeRoundingBase
 * but accept different members: the TimeSpan Floor rejects Month and Year, and the TimeSpan Round
 * handles only MilliSecond through Day.
 */
using System;
using System.Linq;

namespace Monitor.ComponentModel
{
    public static class Math
    {
        /// <summary>
        /// Anger till vilken bas en siffra ska avrundas ner
        /// </summary>
        public enum RoundingBase
        {
            /// <summary>
            /// Avrundning ned till närmaste tio
            /// </summary>
            Ten,
            /// <summary>
            /// Avrundning ned till närmaste hundra
            /// </summary>
            Hundred
        }

        /// <summary>
        /// Rundar ner decimal till en viss bas
        /// </summary>
        /// <param name="value"></param>
        /// <param name="bas"></param>
        /// <returns></returns>
        public static decimal RoundDown(decimal value, RoundingBase bas)
        {
            // Decimal remainder keeps the sign of value, so the result moves toward zero: 127 with
            // Ten gives 120, and -127 gives -120.
            switch (bas)
            {
                case RoundingBase.Ten:
                    return value - (value % 10);
                case RoundingBase.Hundred:
                    return value - (value % 100);
                default:
                    throw new UnknownSwitchCaseException<RoundingBase>(bas);
            }
        }

        public static decimal Round(decimal value, int decimals, MidpointRounding midpointRounding = MidpointRounding.ToEven)
        {
            // Non-negative decimals go straight to Decimal.Round, which throws
            // ArgumentOutOfRangeException for more than 28 places.
            if (decimals >= 0)
            {
                return Decimal.Round(value, decimals, midpointRounding);
            }

            // Negative decimals round to tens, hundreds and so on. With decimals -2 the factor is
            // 100, so 1250 becomes 12.5, rounds to 12 under ToEven and returns 1200; AwayFromZero
            // would give 1300.
            var factor = (int)System.Math.Pow(10, -decimals);

            return Decimal.Round(value / factor, midpointRounding) * factor;
        }

        /// <summary>
        /// a is returned only when it is strictly smaller, so ties return b.
        /// </summary>
        public static T Min<T>(T a, T b)
        where T : IComparable<T>
        {
            return a.CompareTo(b) < 0 ? a : b;
        }

        public static T Min<T>(T a, T b, params T[] ts)
            where T : IComparable<T>
        {
            // The extra values are folded left to right through the two-argument Min. With no
            // extras, ts is empty and the result is Min(a, b).
            T result = Min(a, b);
            return ts.Aggregate(result, Min);
        }

        public static T Max<T>(T a, T b)
        where T : IComparable<T>
        {
            // a is returned only when it is strictly greater, so ties return b.
            return a.CompareTo(b) > 0 ? a : b;
        }

        public static T Max<T>(T a, T b, params T[] ts)
            where T : IComparable<T>
        {
            // Folds the extra values through the two-argument Max the same way as Min.
            T result = Max(a, b);
            return ts.Aggregate(result, Max);
        }

        /// <summary>
        /// Anger till vilken bas en tidsangivelse ska avrundas ner
        /// </summary>
        public enum TimeRoundingBase
        {
            /// <summary>
            /// Ingen avrundning alls
            /// </summary>
            None,
            /// <summary>
            /// Avrundning till närmaste millisekund
            /// </summary>
            MilliSecond,
            /// <summary>
            /// Avrundning till närmaste sekund
            /// </summary>
            Second,
            /// <summary>
            /// Avrundning till närmaste minut
            /// </summary>
            Minute,
            /// <summary>
            /// Avrundning till närmaste timma
            /// </summary>
            Hour,
            /// <summary>
            /// Avrundning till närmaste dag
            /// </summary>
            Day,
            /// <summary>
            /// Avrundning till närmaste månad
            /// </summary>
            Month,
            /// <summary>
            /// Avrundning till närmaste år
            /// </summary>
            Year
        }

        /// <summary>
        /// Rundar ned ett DateTime till angiven bas.
        /// </summary>
        /// <param name="dateTime">Angiven tid</param>
        /// <param name="truncationMode">Vilken bas som ska avrundas till</param>
        /// <returns></returns>
        public static DateTimeOffset Floor(DateTimeOffset dateTime, TimeRoundingBase truncationMode)
        {
            // Each case rebuilds the value from its own calendar fields and keeps its Offset, so
            // truncation happens in the local time of that offset.
            switch (truncationMode)
            {
                case TimeRoundingBase.None:
                    return dateTime;
                case TimeRoundingBase.MilliSecond:
                    // Rebuilding from the Millisecond field drops any remaining sub-millisecond
                    // ticks.
                    return new DateTimeOffset(dateTime.Year, dateTime.Month, dateTime.Day, dateTime.Hour, dateTime.Minute, dateTime.Second, dateTime.Millisecond, dateTime.Offset);
                case TimeRoundingBase.Second:
                    return new DateTimeOffset(dateTime.Year, dateTime.Month, dateTime.Day, dateTime.Hour, dateTime.Minute, dateTime.Second, dateTime.Offset);
                case TimeRoundingBase.Minute:
                    return new DateTimeOffset(dateTime.Year, dateTime.Month, dateTime.Day, dateTime.Hour, dateTime.Minute, 0, dateTime.Offset);
                case TimeRoundingBase.Hour:
                    return new DateTimeOffset(dateTime.Year, dateTime.Month, dateTime.Day, dateTime.Hour, 0, 0, dateTime.Offset);
                case TimeRoundingBase.Day:
                    return new DateTimeOffset(dateTime.Year, dateTime.Month, dateTime.Day, 0, 0, 0, dateTime.Offset);
                case TimeRoundingBase.Month:
                    // Month keeps year and month, sets the day to 1 and clears the time, so 15
                    // March 10:20 becomes 1 March 00:00 at the same offset.
                    return new DateTimeOffset(dateTime.Year, dateTime.Month, 1, 0, 0, 0, dateTime.Offset);
                case TimeRoundingBase.Year:
                    return new DateTimeOffset(dateTime.Year, 1, 1, 0, 0, 0, dateTime.Offset);
                default:
                    throw new UnknownSwitchCaseException<TimeRoundingBase>(truncationMode);
            }
        }

        /// <summary>
        /// Rundar ned ett TimeSpan till angiven bas.
        /// </summary>
        /// <param name="timeSpan">Angiven TimeSpan</param>
        /// <param name="truncationMode">Vilken bas som ska avrundas till</param>
        /// <returns>ned rundat TimeSpan</returns>
        public static TimeSpan Floor(TimeSpan timeSpan, TimeRoundingBase truncationMode)
        {
            // TimeSpan components all share the sign of the whole value, so for negative spans
            // truncation moves toward zero: -1:45 floored to Hour gives -1:00.
            switch (truncationMode)
            {
                case TimeRoundingBase.None:
                    return timeSpan;
                // MilliSecond returns the span unchanged, like None, keeping any sub-millisecond
                // ticks.
                case TimeRoundingBase.MilliSecond:
                    return timeSpan;
                case TimeRoundingBase.Second:
                    return new TimeSpan(timeSpan.Days, timeSpan.Hours, timeSpan.Minutes, timeSpan.Seconds, 0);
                case TimeRoundingBase.Minute:
                    return new TimeSpan(timeSpan.Days, timeSpan.Hours, timeSpan.Minutes, 0, 0);
                case TimeRoundingBase.Hour:
                    return new TimeSpan(timeSpan.Days, timeSpan.Hours, 0, 0, 0);
                case TimeRoundingBase.Day:
                    return new TimeSpan(timeSpan.Days, 0, 0, 0, 0);
                case TimeRoundingBase.Month:
                    // Month and Year throw ArgumentOutOfRangeException here rather than
                    // UnknownSwitchCaseException.
                    throw new ArgumentOutOfRangeException(nameof(truncationMode), "TimeTruncation.Month is not supported");
                case TimeRoundingBase.Year:
                    throw new ArgumentOutOfRangeException(nameof(truncationMode), "TimeTruncation.Year is not supported");
                default:
                    throw new UnknownSwitchCaseException<TimeRoundingBase>(truncationMode);
            }
        }

        /// <summary>
        /// Avrunda närmaste heltal - oavsett om det är positivt eller ej
        /// </summary>
        /// <param name="timeSpan"></param>
        /// <param name="roundingBase"></param>
        /// <returns></returns>
        public static TimeSpan Round(TimeSpan timeSpan, TimeRoundingBase roundingBase)
        {
            // Rounds the magnitude and then restores the sign, so halves round away from zero:
            // -1:30 rounded to Hour gives -2:00.
            var duration = timeSpan.Duration();
            // duration is never negative, so the sign must be taken from the original value.
            var sign = timeSpan < TimeSpan.Zero ? -1 : 1;
 
            TimeSpan result;
            // Each case looks only at the next smaller component. Hour checks minutes and ignores
            // seconds, so 2:29:59 gives 2:00 and 2:30:00 gives 3:00.
            switch (roundingBase)
            {
                case TimeRoundingBase.Hour:
                    // Hours + 1 can reach 24; the TimeSpan constructor carries it into days, so
                    // 0.23:40 gives 1.00:00.
                    result = duration.Minutes < 30 ? new TimeSpan(duration.Days, duration.Hours, 0, 0, 0) : new TimeSpan(duration.Days, duration.Hours + 1, 0, 0, 0);
                    break;
                case TimeRoundingBase.Minute:
                    result = duration.Seconds < 30 ? new TimeSpan(duration.Days, duration.Hours, duration.Minutes, 0, 0) : new TimeSpan(duration.Days, duration.Hours, duration.Minutes + 1, 0, 0);
                    break;
                case TimeRoundingBase.MilliSecond:
                    // A millisecond is 10000 ticks, so Ticks % 10000 is the sub-millisecond part
                    // and 5000 is the halfway point.
                    result = duration.Ticks % 10000 < 5000 ? new TimeSpan(duration.Days, duration.Hours, duration.Minutes, duration.Seconds, duration.Milliseconds) : new TimeSpan(duration.Days, duration.Hours, duration.Minutes, duration.Seconds, duration.Milliseconds + 1);
                    break;
                case TimeRoundingBase.Second:
                    result = duration.Milliseconds < 500 ? new TimeSpan(duration.Days, duration.Hours, duration.Minutes, duration.Seconds, 0) : new TimeSpan(duration.Days, duration.Hours, duration.Minutes, duration.Seconds + 1, 0);
                    break;
                case TimeRoundingBase.Day:
                    // 12 hours or more rounds up to the next day: 1.12:00 gives 2.00:00.
                    result = duration.Hours < 12 ? new TimeSpan(duration.Days, 0, 0, 0) : new TimeSpan(duration.Days + 1, 0, 0, 0);
                    break;
                // None, Month and Year are not handled here and throw.
                default:
                    throw new UnknownSwitchCaseException<TimeRoundingBase>(roundingBase);
            }
            // Multiplying the ticks by sign restores the direction; a zero result stays zero.
            return TimeSpan.FromTicks(result.Ticks * sign);
        }

        /// <summary>
        /// Returns a specified time multiplied with a specified factor.
        /// </summary>
        /// <param name="timeSpan">Time to multiply.</param>
        /// <param name="factor">Factor to multiply with.</param>
        public static TimeSpan MultiplyWithFactor(TimeSpan timeSpan, double factor)
        {
            // The double product is cast to long, which drops the fraction toward zero: 10 ticks
            // times 0.25 gives 2 ticks.
            return TimeSpan.FromTicks((long)(timeSpan.Ticks * factor));
        }

        public static double GetQuote(TimeSpan a, TimeSpan b)
        {
            // Ticks are converted to double so the ratio is not truncated: 90 minutes over 60
            // minutes gives 1.5. A zero b gives infinity or NaN instead of an exception.
            double dA = a.Ticks;
            double dB = b.Ticks;

            return dA / dB;
        }

        /// <summary>
        /// Marked obsolete as an error, so any call fails to compile; the body only throws.
        /// </summary>
        [Obsolete("090203, Jdoe\tFörsvinner i 7.2. Ersätts med Monitor.Utils.DateTime_Extensions.Noon().", true)]
        public static DateTimeOffset Noon(DateTimeOffset dateTime)
        {
            throw ExceptionHelpers.ObsoleteCallException;
        }

        public static bool IsTrue<T>(T operand1, RelationalOperator op, T operand2) where T : IComparable<T>
        {
            // Only the sign of CompareTo is used, so any negative or positive magnitude works.
            var r = operand1.CompareTo(operand2);

            switch (op)
            {
                case RelationalOperator.LessThan:
                    return r < 0;
                case RelationalOperator.LessThanOrEqual:
                    return r <= 0;
                case RelationalOperator.Equal:
                    return r == 0;
                case RelationalOperator.GreaterThanOrEqual:
                    return r >= 0;
                case RelationalOperator.GreaterThan:
                    return r > 0;
                default:
                    throw new UnknownSwitchCaseException<RelationalOperator>(op);
            }
        }

        public static bool IsFalse<T>(T operand1, RelationalOperator op, T operand2) where T : IComparable<T>
        {
            // An unknown operator still throws from IsTrue instead of being negated into true.
            return !IsTrue(operand1, op, operand2);
        }
        public static TimeSpan Abs(TimeSpan t)
        {
            if (t < TimeSpan.Zero)
            {
                // For TimeSpan.MinValue, System.Math.Abs on its ticks throws OverflowException,
                // because that magnitude has no positive long.
                return new TimeSpan(System.Math.Abs(t.Ticks));
            }
            return t; 
        }
    }
}
