namespace Monitor.ComponentModel;

/// <summary>
/// Formats a version number with dots.
/// </summary>
public interface IVersionFormatter
{
    /// <summary>
    /// Formats a version number.
    /// </summary>
    /// <param name="major">Major.</param>
    /// <returns>Formatted number.</returns>
    string Format(int major);

    /// <summary>
    /// Formats a version number.
    /// </summary>
    /// <param name="major">Major.</param>
    /// <param name="minor">Minor.</param>
    /// <returns>Formatted number.</returns>
    string Format(int major, int minor);

    /// <summary>
    /// Formats a version number.
    /// </summary>
    /// <param name="major">Major.</param>
    /// <param name="minor">Minor.</param>
    /// <param name="build">Build.</param>
    /// <returns>Formatted number.</returns>
    string Format(int major, int minor, int build);

    /// <summary>
    /// Formats a version number.
    /// </summary>
    /// <param name="major">Major.</param>
    /// <param name="minor">Minor.</param>
    /// <param name="build">Build.</param>
    /// <param name="revision">Revision.</param>
    /// <returns>Formatted number.</returns>
    string Format(int major, int minor, int build, int revision);
}
