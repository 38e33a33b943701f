/*
 * Exposes a phrase's numeric id, its untranslated text, and whether it counts as translated.
 */
namespace Monitor.ComponentModel
{
    public interface ITranslatable
    {
        #region Properties (3) 

        bool IsTranslated { get; }

        int PhraseId { get; }

        string UntranslatedPhrase { get; }

        #endregion Properties 
    }
}
