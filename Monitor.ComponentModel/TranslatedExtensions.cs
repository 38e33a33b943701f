/*
 * Extension methods that pick a display string from an ITranslated<T> by trying candidate
 * translations in a language-dependent order. The context overload feeds the private
 * multi-fallback, which takes the first non-empty property value from GetOrderedTranslations and
 * otherwise uses the system translation. The accessor overload delegates ordering and reading to
 * GetOrderedTranslationValues.
 */
namespace Monitor.ComponentModel;

public static class TranslatedExtensions
{
    public static string SafeGetTranslationWithFallback<T>(this ITranslated<T> translated, Func<T, string> property, ITranslationContext context)
        where T : class, ITranslation
    {
        // Passes the context as the system language provider and only its current language, so the
        // candidates are that language plus possibly the system translation.
        return translated.SafeGetTranslationWithMultiFallback(property, context, context.TranslationSelectionBehavior, context.CurrentLanguageId);
    }

    private static string SafeGetTranslationWithMultiFallback<T>(this ITranslated<T> translated, Func<T, string> property, ISystemLanguageProvider systemLanguageProvider, SystemTranslationSelectionBehavior behavior, params BusinessKey<LanguageCode>[] languages)
        where T : class, ITranslation
    {
        if (translated is null)
            return null;

        // A null provider gives the default key, which matches a requested language only if that
        // language is also default.
        var systemLanguageId = systemLanguageProvider?.SystemLanguageId ?? default;

        foreach (var entity in translated.GetOrderedTranslations(behavior, systemLanguageId, languages))
        {
            if (entity is not null)
            {
                var result = property(entity);
                // Null or empty values are skipped, so an empty translation falls through to the
                // next candidate.
                if (!string.IsNullOrEmpty(result))
                    return result;
            }
        }

        // Reached when no candidate had text, including when no requested language equals the
        // system language so the system translation was never yielded; its value is returned even
        // if empty.
        return property(translated.GetSystemTranslation());
    }

    // 用于防止SystemTranslationSelectionBehavior.OtherLanguageOnly模式下返回空，因为空字符串也是个有效内容
    public static string SafeGetTranslationWithMultiFallback<T>(this ITranslated<T> translated, ITranslationPropertyAccessor<T, string> property, ISystemLanguageProvider systemLanguageProvider, SystemTranslationSelectionBehavior behavior, params BusinessKey<LanguageCode>[] languages)
            where T : class, ITranslation
    {
        if (translated is null)
            return null;
        var results = translated.GetOrderedTranslationValues(property, systemLanguageProvider.SystemLanguageId, behavior, languages);
        // Returns the first value in the order GetOrderedTranslationValues produces, or null when
        // it yields none.
        return results.FirstOrDefault();
    }

    /// <summary>
    /// Lazy; yields in caller order, and items may be null. Example: languages [fr, en], system en,
    /// PreferSystemTranslation gives fr, system, en; otherwise fr, en, system.
    /// </summary>
    private static IEnumerable<T> GetOrderedTranslations<T>(this ITranslated<T> translated, SystemTranslationSelectionBehavior behavior, BusinessKey<LanguageCode> systemlanguage, params BusinessKey<LanguageCode>[] languages)
        where T : class, ITranslation
    {
        foreach (var lang in languages)
        {
            // A repeated system language in languages yields the system translation again.
            if (lang == systemlanguage)
            {
                if (behavior == SystemTranslationSelectionBehavior.PreferSystemTranslation)
                {
                    yield return translated.GetSystemTranslation();
                    yield return translated.TryGetTranslation(lang);
                }
                else
                {
                    yield return translated.TryGetTranslation(lang);
                    yield return translated.GetSystemTranslation();
                }
            }
            else
            {
                yield return translated.TryGetTranslation(lang);
            }
        }
    }
}
