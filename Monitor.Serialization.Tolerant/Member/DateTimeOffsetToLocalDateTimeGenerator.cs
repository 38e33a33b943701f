using System.Reflection;
using Monitor.Serialization.Tolerant.Generarator;

namespace Monitor.Serialization.Tolerant.Member;

/// <summary>
/// Reads a stored DateTimeOffset member into a DateTime member of the same name.
/// </summary>
class DateTimeOffsetToLocalDateTimeGenerator : IPrimitiveReaderValueConverter {
        public MethodInfo AlternativeReader { get; } =
            ReflectionHelper.Method(() => ReaderConverterMethods.OffsetToDateTime(null));
    }
