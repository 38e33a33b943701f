/*
 * Rich text translated per language key, with a raw form that is read separately from the
 * translation.
 */
namespace Monitor.ComponentModel
{
	public interface IDynamicRichText
	{
		string GetRawTranslation(BusinessKey<LanguageCode> languageId);
		string GetTranslation(BusinessKey<LanguageCode> languageId);
		void SetTranslation(BusinessKey<LanguageCode> languageId, string translation);
	}
}
