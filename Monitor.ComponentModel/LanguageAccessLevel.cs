namespace Monitor.ComponentModel;

/// <summary>
/// Language access level.
/// </summary>
public enum LanguageAccessLevel
{
    /// <summary>
    /// Official languages.
    /// </summary>
    OfficialLanguages,
    /// <summary>
    /// All languages.
    /// </summary>
    AllLanguages
}
