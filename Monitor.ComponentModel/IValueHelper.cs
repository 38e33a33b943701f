using System;

namespace Monitor.ComponentModel;

/// <summary>
/// Helper functions for value inspection.
/// </summary>
public interface IValueHelper
{
    /// <summary>
    /// Indicates whether the value is valid or not.
    /// </summary>
    /// <param name="value">Value, can be null.</param>
    /// <param name="type">Expeted value type, cannot be null.</param>
    /// <returns>True, if value is valid, otherwise false.</returns>
    bool IsValid(object value, Type type);

    /// <summary>
    /// Indicates if the value is null or empty string.
    /// </summary>
    /// <param name="value">Value, can be null.</param>
    /// <returns>True, if value is undefined, otherwise false.</returns>
    bool IsNullOrEmpty(object value);

    /// <summary>
    /// Returns the value stripped from maximum characters rule.
    /// </summary>
    /// <param name="value">Original value..</param>
    /// <returns>Stripped value.</returns>
    object StripMaxCharacter(object value);
}
