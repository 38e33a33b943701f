/*
 * Reads the sign of IComparable.CompareTo as less-than and greater-than tests; equal values give
 * false for both.
 */
using System;

namespace Monitor.ComponentModel.SystemExtensions
{
    public static class System_IComparable_Extensions
    {
        public static bool IsLesserThan<T>(this IComparable<T> @this, T other)
        {
            return @this.CompareTo(other) < 0;
        }

        public static bool IsGreaterThan<T>(this IComparable<T> @this, T other)
        {
            return @this.CompareTo(other) > 0;
        }
    }
}
