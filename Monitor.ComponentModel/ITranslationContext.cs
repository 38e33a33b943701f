namespace Monitor.ComponentModel;

/// <summary>
/// Defines a translation customer data source.
/// </summary>
public interface ITranslationContext : ISystemLanguageProvider
{
    /// <summary>
    /// Returns id of the current language.
    /// </summary>
    BusinessKey<LanguageCode> CurrentLanguageId { get; }

    /// <summary>
    /// Returns the translation selection behavior.
    /// </summary>
    SystemTranslationSelectionBehavior TranslationSelectionBehavior { get; }

    /// <summary>
    /// Kept separate from TranslationSelectionBehavior, so reading and writing translations can
    /// follow different rules.
    /// </summary>
    SystemTranslationSetterBehavior TranslationSetterBehavior { get; }
}
