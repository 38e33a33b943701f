/*
 * Converts values to a target type that is only known at run time, adding cases that
 * System.Convert.ChangeType does not handle. ChangeType checks its cases in a fixed order. Null
 * and exact type matches return early, and Nullable<T> and NeverEqual<T> unwrap and recurse on the
 * inner type. Enums, date and time types, Color, business keys, AttachedValuePickerDto, Guid and
 * Unequal each get dedicated handling. Anything left over goes to System.Convert.ChangeType with
 * the invariant culture. The small helpers forward to System.Convert, and ConvertAndCast adds a
 * typed cast on top of ChangeType.
 */
using System;
using System.Globalization;
using Monitor.ComponentModel.SystemExtensions;
using Monitor.ComponentModel.Time;

namespace Monitor.ComponentModel
{
    public static class Convert
    {
        /// <summary>
        /// Example: ChangeType("3", typeof(int?)) unwraps to int and falls through every special
        /// case. It reaches System.Convert.ChangeType and returns 3 boxed as an int.
        /// </summary>
        public static object ChangeType(object value, Type conversionType)
        {
            // Null returns null for every target type, value types included.
            if (value == null)
            {
                return null;
            }
            // Only an exact runtime type match counts. A derived value aimed at its base type is
            // not caught here and continues down the checks.
            if(conversionType == value.GetType())
            {
                return value;
            }

            if (conversionType.IsNullable())
            {
                var conversionTypeInner = Nullable.GetUnderlyingType(conversionType);
                return ChangeType(value, conversionTypeInner);
            }

            // The enum is parsed from its string form, so both names and numeric strings are
            // accepted. IConvertible values are formatted with the invariant culture first, so the
            // number 1 becomes "1" whatever the current culture is.
            if (conversionType.IsEnum)
            {
                var convertible = value as IConvertible;
                if (convertible != null)
                    return Enum.Parse(conversionType, convertible.ToString(CultureInfo.InvariantCulture));
                return Enum.Parse(conversionType,value.ToString());
            }

            if (conversionType.IsGenericType && conversionType.GetGenericTypeDefinition() == typeof(NeverEqual<>))
            {
                var innerType = conversionType.GetGenericArguments()[0];
                var convertedValue = ChangeType(value, innerType);
                // NeverEqual.Of is looked up by name and closed over the inner type through
                // reflection, because that type is only known at run time.
                return typeof(NeverEqual).GetMethod("Of").MakeGenericMethod(new[] { innerType }).Invoke(null, new[] { convertedValue });

            }

            // DateTimeOffset, TimeSpan and DateOnly are all parsed from the value's string form
            // with the invariant culture. DateOnly goes through DateTime and
            // LocalDateTimeToDateOnly.
            if (conversionType == typeof (DateTimeOffset))
            {
                return DateTimeOffset.Parse(value.ToString(), CultureInfo.InvariantCulture);
            }
            if (conversionType == typeof (TimeSpan))
            {
                return TimeSpan.Parse(value.ToString(), CultureInfo.InvariantCulture);
            }
            if (conversionType == typeof (DateOnly))
            {
                return DateTime.Parse(value.ToString(), CultureInfo.InvariantCulture).LocalDateTimeToDateOnly();
            }

            if (conversionType == typeof (System.Drawing.Color))
            {
                return System.ComponentModel.TypeDescriptor.GetConverter(typeof(System.Drawing.Color)).ConvertFrom(null, CultureInfo.InvariantCulture, value);
            }

            // A business key is built by calling the constructor whose single parameter matches
            // the type of the Key property. The inner conversion uses System.Convert, not this
            // method.
            if (conversionType.TryGetBusinessKeyType() != null)
            {
                var valueType = conversionType.GetProperty("Key").PropertyType;
                var businessKeyConstructor = conversionType.GetConstructor(new[]{valueType});
                return businessKeyConstructor.Invoke(new[]{System.Convert.ChangeType(value, valueType)});
            }

            // Only string and long inputs are handled here. Any other value, such as an int, skips
            // this block and goes on to the later branches.
            if (conversionType == typeof (AttachedValuePickerDto) )
            {
                var asString = value as string;
                if (asString != null)
                {
                    return new AttachedValuePickerDto
                           {
                                EditValue = asString,
                                ShouldMatchOnId = false
                           };   
                }
                if (value is long)
                {
                    var asLong = (long) value;
                    return new AttachedValuePickerDto
                           {
                                Id = asLong,
                                ShouldMatchOnId = true
                           };   
                }
            }
            // This is the reverse direction. A picker DTO converts to object as itself, to long as
            // its Id and to string as its EditValue; other targets fall through.
            var attachedValuePickerDto = value as AttachedValuePickerDto;
            if (attachedValuePickerDto != null)
            {
                if (conversionType == typeof (object))
                {
                    return value;
                }
                if (conversionType == typeof (long))
                {
                    return attachedValuePickerDto.Id;
                }
                if (conversionType == typeof (string))
                {
                    return attachedValuePickerDto.EditValue;
                }
            }
            // Only strings are parsed to Guid; other inputs continue to the fallback.
            if(conversionType == typeof(Guid))
            {
                var asString = value as string;
                if (asString != null)
                {
                    return Guid.Parse(asString);
                }
            }
            // A string such as "5" is converted with ToInt64 and then cast to Unequal.
            if (conversionType == typeof(Unequal) && value is string)
            {
                return (Unequal)ToInt64(value);
            }

            // The fallback uses the invariant culture, so "1.5" converts to 1.5 even where the
            // current culture uses a comma as the decimal separator.
            return System.Convert.ChangeType(value, conversionType,CultureInfo.InvariantCulture);
        }

        public static int ToInt32<T>(T v)
        {
            return System.Convert.ToInt32(v);
        }

        public static long ToInt64<T>(T v)
        {
           return System.Convert.ToInt64(v);
        }

        public static string ToBase64String(byte[] inArray)
        {
            return System.Convert.ToBase64String(inArray);
        }

        public static T ConvertAndCast<T>(object value)
        {
            return (T)Convert.ChangeType(value, typeof(T));
        }
    }
}
