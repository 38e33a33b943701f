using System.Reflection;
using Monitor.Serialization.Tolerant.Generarator;

namespace Monitor.Serialization.Tolerant.Member;

/// <summary>
/// Reads a stored DateTimeOffset member into a DateOnly member of the same name.
/// </summary>
class DateTimeOffsetToDateOnlyGenerator : IPrimitiveReaderValueConverter {
        public MethodInfo AlternativeReader { get; } =
            ReflectionHelper.Method(() => ReaderConverterMethods.OffsetToDate(null));
    }
