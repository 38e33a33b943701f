namespace Monitor.ComponentModel;

/// <summary>
/// Provides access to properties. Mostly used for translatation discovery
/// </summary>
/// <typeparam name="TTrans">Type of translation.</typeparam>
/// <typeparam name="TProp">Type of property.</typeparam>
public interface ITranslationPropertyAccessor<TTrans, TProp>
{
    /// <summary>
    /// Fetches value from translation entity.
    /// </summary>
    /// <param name="translation">Translation entity.</param>
    /// <returns>Translation value.</returns>
    TProp GetValue(TTrans translation);

    /// <summary>
    /// Sets a value into a translation entity.
    /// </summary>
    /// <param name="translation">Translation entity.</param>
    /// <param name="value">Value to be set.</param>
    void SetValue(TTrans translation, TProp value);

    /// <summary>
    /// Returns whether a value is defined or not, usually null, empty string or assigned value is considered not defined.
    /// </summary>
    /// <param name="value">Value to be inspected</param>
    /// <returns>True if value is undefined, otherwise false.</returns>
    bool IsDefinedValue(TProp value);
}
