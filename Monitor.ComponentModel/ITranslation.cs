/*
 * Contracts for language-specific data. An ITranslation is one record tagged with a LanguageId.
 * ITranslated reads an owner's records for one language, for the system language or all at once,
 * fetching values through a property accessor and an ITranslationContext. ITranslatable adds
 * getting or creating, removing and setting records per language.
 */
namespace Monitor.ComponentModel;

public interface ITranslatable<T> : ITranslated<T>, ITranslation where T : class, ITranslation
{
    T GetOrCreateTranslation(BusinessKey<LanguageCode> languageId);

    void RemoveTranslation(BusinessKey<LanguageCode> languageId);

    /// <summary>
    /// The accessor writes the value, and the context supplies the current and system languages
    /// plus the setter behavior for this write.
    /// </summary>
    void SetTranslationValue<TValue>(ITranslationPropertyAccessor<T, TValue> setter, ITranslationContext context, TValue value);
}

public interface ITranslated<T> : ITranslation where T : class, ITranslation
{
    T TryGetTranslation(BusinessKey<LanguageCode> languageId);

    TValue GetTranslationValue<TValue>(ITranslationContext context, ITranslationPropertyAccessor<T, TValue> accessor);

    T GetSystemTranslation();
    System.Collections.Generic.IEnumerable<T> GetAllTranslations();

    System.Collections.Generic.IEnumerable<TValue> GetOrderedTranslationValues<TValue>(
        ITranslationPropertyAccessor<T, TValue> propertyAccessor,
        BusinessKey<LanguageCode> systemLanguageId,
        SystemTranslationSelectionBehavior behavior,
        params BusinessKey<LanguageCode>[] requestedLanguageIds);
}

public interface ITranslation : IHasIdentity
{
    BusinessKey<LanguageCode> LanguageId { get; }
}
