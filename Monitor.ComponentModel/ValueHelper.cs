/*
 * Checks whether a value fits a target type, cuts strings at a marker character, and parses
 * strings into a fixed list of numeric, date and time types. The static constructor fills
 * MaxCharacter and a read-only table of allowed conversions before any member is used. IsValid
 * reads that table through IsConvertible, while TryParse tries each supported type in turn.
 */
#nullable disable
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using static Monitor.ComponentModel.SystemExtensions.System_String_Extensions;
using static Monitor.ComponentModel.SystemExtensions.System_Type_Extensions;

namespace Monitor.ComponentModel
{
    public class ValueHelper : IValueHelper
    {
        /// <summary>
        /// StripMaxCharacter passes this to Truncate as the point at which to cut strings.
        /// </summary>
        public static readonly string MaxCharacter;
        /// <summary>
        /// Maps a source type to the target types its values may be converted to. Only int has an
        /// entry, so IsConvertible succeeds only for int values.
        /// </summary>
        private static readonly ReadOnlyDictionary<Type, HashSet<Type>> s_validConversions;

        public bool IsValid(object value, Type type)
        {
            if (value != null)
            {
                // Example: boxed 5 (an int) against long fails IsInstanceOfType, then
                // IsConvertible(int, long) finds long in the int set and returns true. 5L against
                // int fails, because long has no entry.
                if (type.IsInstanceOfType(value))
                {
                    return true;
                }

                return IsConvertible(value.GetType(), type);
            }

            // A null value is valid only for class types and for types that IsNullable accepts, so
            // null against int is invalid.
            return type.IsClass || type.IsNullable();
        }

        static ValueHelper()
        {
            MaxCharacter = "𪘀";

            Dictionary<Type, HashSet<Type>> conversions = new Dictionary<Type, HashSet<Type>>();
            conversions.Add(typeof(int), new HashSet<Type>(new[]
                                                           {
                                                               typeof(int),
                                                               typeof(long),
                                                               typeof(float),
                                                               typeof(double),
                                                               typeof(decimal)
                                                           }));

            s_validConversions = new ReadOnlyDictionary<Type, HashSet<Type>>(conversions);
        }

        private static bool IsConvertible(Type sourceType, Type targetType)
        {
            var success = s_validConversions.TryGetValue(sourceType, out HashSet<Type> set);

            if (success)
            {
                // The set is checked against the type GetUnderlyingType returns, not against
                // targetType itself.
                var destination = targetType.GetUnderlyingType();

                return set.Contains(destination);
            }

            return false;
        }

        public bool IsNullOrEmpty(object value)
        {
            return ValueHelper_Deprecated.IsNullOrEmpty(value);
        }

        public object StripMaxCharacter(object value)
        {
            if (value is string stringValue)
            {
                // Strings are cut with Truncate at MaxCharacter; every other value is returned
                // unchanged.
                return stringValue.Truncate(MaxCharacter);
            }

            return value;
        }

        /// <summary>
        /// Matches the shape of the framework TryParse(string, out T) overloads so they can be
        /// passed as method groups.
        /// </summary>
        private delegate bool ParseFunction<T>(string value, out T result);

        public static bool TryParse(Type targetType, string value, out object result)
        {
            if (targetType == typeof(string))
            {
                // Strings need no parsing; a null value becomes an empty string and the call
                // always succeeds.
                result = value ?? string.Empty;
                return true;
            }

            if (Nullable.GetUnderlyingType(targetType) is { } underlyingType)
            {
                // Nullable targets parse as their underlying type. A null or unparsable input
                // therefore gives false with result holding the boxed default, such as 0, not
                // null.
                return TryParse(underlyingType, value, out result);
            }

            // Each helper returns null when targetType is not its T, letting ?? fall through to
            // the next. The first matching type decides true or false, and a type that none of
            // them match reaches Throw. These parse overloads use the current culture, so "1,5" as
            // a decimal depends on it.
            return TryParse<long>(targetType, value, out result, long.TryParse)
                ?? TryParse<int>(targetType, value, out result, int.TryParse)
                ?? TryParse<short>(targetType, value, out result, short.TryParse)
                ?? TryParse<byte>(targetType, value, out result, byte.TryParse)
                ?? TryParse<decimal>(targetType, value, out result, decimal.TryParse)
                ?? TryParse<double>(targetType, value, out result, double.TryParse)
                ?? TryParse<float>(targetType, value, out result, float.TryParse)
                ?? TryParse<DateTime>(targetType, value, out result, DateTime.TryParse)
                ?? TryParse<DateTimeOffset>(targetType, value, out result, DateTimeOffset.TryParse)
                ?? TryParse<TimeSpan>(targetType, value, out result, TimeSpan.TryParse)
                ?? Throw();
        }

        /// <summary>
        /// Declared as returning bool so it can close the ?? chain; it always throws
        /// NotSupportedException.
        /// </summary>
        private static bool Throw()
        {
            throw new NotSupportedException();
        }

        private static bool? TryParse<T>(Type targetType, string value, out object result, ParseFunction<T> parser)
        {
            // result is always assigned, as out requires. When the type does not match it holds
            // boxed default(T), and a later helper in the chain overwrites it.
            T parsed = default;
            bool? parseSucceeded = null;
            if (targetType == typeof(T))
            {
                parsed = default;
                parseSucceeded = parser(value, out parsed);
            }

            result = parsed;

            return parseSucceeded;
        }
    }
}
