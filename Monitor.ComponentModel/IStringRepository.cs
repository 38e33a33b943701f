namespace Monitor.ComponentModel;


/// <summary>
/// Defines a string repository.
/// </summary>
public interface IStringRepository
{
    /// <summary>
    /// Returns a localized text identified by id.
    /// </summary>
    /// <param name="phraseId">Id of the text.</param>
    /// <returns>Localized text, or the id itself if no string is stored.</returns>
    string GetString(int phraseId);

    /// <summary>
    /// Returns a localized text identified by id.
    /// </summary>
    /// <param name="phraseId">Id of the text.</param>
    /// <param name="args">Arguments for formatting.</param>
    /// <returns>Localized text, or the id itself if no string is stored.</returns>
    string GetString(int phraseId, params object[] args);
}
