/*
 * Supplies an optional substitute method for reading a stored primitive.
 */
using System.Reflection;

namespace Monitor.Serialization.Tolerant.Generarator;

interface IPrimitiveReaderValueConverter {
        MethodInfo? AlternativeReader { get; }
    }
