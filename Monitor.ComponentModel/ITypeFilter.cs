using System;

namespace Monitor.ComponentModel;

/// <summary>
/// Filters a type (eg. SQL generation).
/// </summary>
public interface ITypeFilter
{
    /// <summary>
    /// Determines whether a type is matching the filter conditions.
    /// </summary>
    /// <param name="type">Type to inspect.</param>
    /// <returns>True, if matching, otherwise false.</returns>
    bool IsMatchingType(Type type);
}
