/*
 * Reads a stored DateTimeOffset and reduces it to a DateOnly or DateTime.
 */
using System;

namespace Monitor.Serialization.Tolerant.Generarator; 

 static class ReaderConverterMethods {
        internal static DateOnly OffsetToDate(PrimitiveReader reader) {
            var val = reader.ReadDateTimeOffset();
            return new DateOnly(val.Year, val.Month, val.Day);
        }

        internal static DateTime OffsetToDateTime(PrimitiveReader reader) {
            // Keeps the offset's own clock time with Kind Unspecified, with no time-zone
            // conversion.
            return reader.ReadDateTimeOffset().DateTime;
        }
    }
