/*
 * Attribute form of ITranslatable: it holds either a phrase id or raw text with a translator
 * comment. It is translated only when PhraseId is positive, so the text constructor yields an
 * untranslated phrase.
 */
using System;

namespace Monitor.ComponentModel
{
    public class TranslationAttribute : Attribute, ITranslatable
    {
        #region Constructors (2) 

        public TranslationAttribute(string description, string comment)
        {
            UntranslatedPhrase = description;
            // The comment needs at least 6 characters, so "abcde" (5) throws ArgumentException.
            if (comment.Length > 5 && !string.IsNullOrEmpty(comment))
            {
                Comment = comment;
            }
            else
            {
                throw new ArgumentException("Comment must be longer than 5 characters!");
            }
        }

        /// <summary>
        /// Ids of zero or below leave IsTranslated false.
        /// </summary>
        public TranslationAttribute(int phraseId)
        {
            PhraseId = phraseId;
        }

        #endregion Constructors 

        #region Properties (4) 

        public string Comment { get; set; }

        public int PhraseId { get; private set; }

        public string UntranslatedPhrase { get; private set; }

        public bool IsTranslated { get { return PhraseId > 0; } }
        #endregion Properties 
    }
}
