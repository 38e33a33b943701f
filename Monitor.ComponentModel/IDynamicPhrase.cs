/*
 * A phrase whose translations are read and written by language key, with a separate
 * system-language setter.
 */
namespace Monitor.ComponentModel
{
	public interface IDynamicPhrase
	{
		string GetTranslation(BusinessKey<LanguageCode> languageId);
		void SetTranslation(BusinessKey<LanguageCode> languageId, string translation);
		void SetSystemTranslation(string translation);
		string Text { get; }
		/// <summary>
		/// Unlike SetTranslation, this also receives a system language provider.
		/// </summary>
		void SetTranslationWithSystemCheck(ISystemLanguageProvider systemLanguageProvider, BusinessKey<LanguageCode> languageId, string text);
	}
}
