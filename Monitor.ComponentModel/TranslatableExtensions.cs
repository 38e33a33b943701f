/*
 * Fetches the translation for a language through GetOrCreateTranslation and passes it, with the
 * value, to the supplied setter. A null translatable makes the call a no-op.
 */
using System;

namespace Monitor.ComponentModel
{
    public static class TranslatableExtensions
    {
        #region Methods (1) 

        public static void SafeSetTranslation<T>(this ITranslatable<T> translatable, Action<T, string> propertySetter, string value, BusinessKey<LanguageCode> language) where T : class, ITranslation
        {
            if (translatable == null)
            {
                return;
            }

            var translation = translatable.GetOrCreateTranslation(language);

            propertySetter(translation, value);
        }

        #endregion Methods
    }
}
