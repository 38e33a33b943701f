/*
 * Looks up a translated name for an enum value; the bool return reports whether one was found.
 */
using System;

namespace Monitor.ComponentModel
{
    public interface ITranslationProvider
    {
        #region Methods (1) 

        bool TryGetEnumValueTranslation(Type enumType, object value, out string translation);

        #endregion Methods
    }
}
