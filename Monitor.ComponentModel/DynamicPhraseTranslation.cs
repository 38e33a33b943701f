/*
 * One language's text for a DynamicPhrase, carrying its own generated id, a language key and the
 * owning phrase. Writing Text calls the parent's TranslationChanged, which is how translation
 * edits reach the phrase's observers.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Monitor.ComponentModel
{
    [Guid("D21DEED9-F0D4-4F05-84AB-39C39C642914")]
    [Translation(14779)]
    [PluralTranslation(41363)]
    [Serializable]
    public class DynamicPhraseTranslation : ICanFindMyAggregateRoot, IDynamicTranslation, IPersistedEntity
    {
        private string text;
        private BusinessKey<DynamicPhraseTranslation> id;

        /// <summary>
        /// Leaves Parent null, so writes to Text skip notification and AggregateRoot throws.
        /// </summary>
        protected DynamicPhraseTranslation() { }

        public DynamicPhraseTranslation(DynamicPhrase parent)
        {
            this.id = IdGeneratorResolver.Current.Next<DynamicPhraseTranslation>();
            this.Parent = parent;
            // The initial text is set through the field, so construction notifies no one.
            this.text = String.Empty;
        }

        [Identity(false)]
        public virtual BusinessKey<DynamicPhraseTranslation> Id
        {
            get => this.id;
            set => this.id = value;
        }

        public virtual BusinessKey<LanguageCode> LanguageId { get; set; }

        [StringMapSetting(400)]
        public virtual string Text
        {
            get => this.text;
            // Notifies on every write, even when the value is unchanged or empty. Empty values are
            // handled by callers such as DynamicPhrase.SetTranslation and the accessor.
            set
            {
                this.text = value;
                if (this.Parent != null)
                    this.Parent.TranslationChanged();
            }
        }

        #region Overrides of Object
        public override string ToString() => Text;
        #endregion

        #region Implementation of IHasIdentity
        public virtual IBusinessKey GetIdentity() => Id;
        #endregion

        [IgnoreDataMember]
        public virtual DynamicPhrase Parent { get; protected set; }

        #region Implementation of IAggregateRootProvider
        [IgnoreDataMember]
        public virtual IRootEntity AggregateRoot => Parent.AggregateRoot;
        #endregion

        #region Implementation of IPersistedEntity
        [MapIgnore]
        public virtual EntityState EntityState { get; set; }
        #endregion

        #region Implementation of IChangeLogIdentifierProvider
        /// <summary>
        /// A phrase reports null here, but a translation is identified in change logs by its Text.
        /// </summary>
        public virtual string GetChangeLogIdentifier(IChangeLogContext ctx) => Text;
        #endregion
    }
}
