using System;

namespace Monitor.ComponentModel;

/// <summary>
/// Provides a picker predicate.
/// </summary>
/// <typeparam name="T">Type to pick from.</typeparam>
/// <remarks>Value pickers allow users to select existing values.</remarks>
public interface IValuePicker<T> : IDisposable
{
    /// <summary>
    /// Invokes a picker and returns a selected value.
    /// </summary>
    PickerResult InvokePicker();

    /// <summary>
    /// Gets or sets current text.
    /// </summary>
    string Text { get; set; }

    /// <summary>
    /// Gets or sets current value.
    /// </summary>
    T Value { get; set; }
}
