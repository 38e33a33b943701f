using System;

namespace Monitor.Serialization.Tolerant;

/// <summary>
/// Used to map stored names to current types, which allows types to move or be renamed.
/// </summary>
public interface ITypeResolver {
        /// <summary>
        /// Returns the type associated with this name. Any other type with the same qualified name is considered an
        /// equivalent. Return null if there is no suitable replacement.
        /// </summary>
        Type FindType(IQualifiedTypeName typeName);
    }
