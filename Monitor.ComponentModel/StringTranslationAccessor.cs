namespace Monitor.ComponentModel;

/// <summary>
/// Accessor of a string property of a translation: null and the empty string count as not defined.
/// </summary>
/// <typeparam name="TTrans">Type of translation.</typeparam>
public abstract class StringTranslationAccessor<TTrans> : ITranslationPropertyAccessor<TTrans, string>
{
    public abstract string GetValue(TTrans translation);

    public abstract void SetValue(TTrans translation, string value);

    public virtual bool IsDefinedValue(string value) => !string.IsNullOrEmpty(value);
}
