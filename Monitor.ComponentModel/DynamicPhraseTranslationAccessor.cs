/*
 * Singleton accessor that reads and writes IDynamicTranslation.Text. It is used through Instance
 * because the constructor is private.
 */
namespace Monitor.ComponentModel
{
    public class DynamicPhraseTranslationAccessor : StringTranslationAccessor<IDynamicTranslation>
    {
        private DynamicPhraseTranslationAccessor()
        {
        }

        public override string GetValue(IDynamicTranslation translation)
        {
            return translation.Text;
        }

        public override void SetValue(IDynamicTranslation translation, string value)
        {
            // A null or empty value on the concrete translation removes it from its phrase, which
            // then notifies observers through TranslationRemoved. With no parent, nothing happens.
            // Other IDynamicTranslation types simply have the empty value stored.
            if (string.IsNullOrEmpty(value)
                && translation is DynamicPhraseTranslation)
            {
                ((DynamicPhraseTranslation)translation).Parent?.RemoveTranslation(translation.LanguageId);
            }
            else
            {
                translation.Text = value;
            }
        }

        public static ITranslationPropertyAccessor<IDynamicTranslation, string> Instance { get; } =
            new DynamicPhraseTranslationAccessor();
    }
}
