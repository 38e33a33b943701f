/*
 * Translatable phrase entity: a system text held in its own field, plus per-language translations
 * managed by TranslatedEntityBase. A change to the text, a change to a translation's Text, or a
 * removal all reach NotifyObservers. NotifyObservers first calls the registered callback and then
 * the parent, if the parent is an IValueObserver. DynamicPhraseTranslation reports back through
 * TranslationChanged. Setting an empty translation removes the entry rather than storing it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Monitor.ComponentModel
{
    [Guid("13F6E92F-7251-4F66-A57C-40D3E7125DE6")]
    [Translation(31365)]
    [PluralTranslation(41362)]
    [Serializable]
    public class DynamicPhrase : TranslatedEntityBase<IDynamicTranslation, DynamicPhraseTranslation>,
        ICanFindMyAggregateRoot, IDynamicPhrase
    {
        [IgnoreDataMember]
        private IParent parent;

        /// <summary>
        /// Holds a single callback; SetOnTranslationChanged replaces it rather than adding to it.
        /// </summary>
        private Action onTranslationChanged;
        private BusinessKey<DynamicPhrase> id;
        [OptionalField]
        private long? originPhraseId;
        [OptionalField]
        private string text;

        /// <summary>
        /// Leaves id and parent unset, so AggregateRoot throws NullReferenceException until Parent
        /// is assigned.
        /// </summary>
        protected DynamicPhrase()
        {
        }

        public DynamicPhrase(IParent parent) : this()
        {
            this.Parent = parent;
            this.id = IdGeneratorResolver.Current.Next<DynamicPhrase>();
        }

        public DynamicPhrase(IEnumerable<Tuple<BusinessKey<LanguageCode>, string>> dps, IParent parent)
            : this(parent)
        {
            // Each pair goes through SetTranslation, so pairs with null or empty text are dropped
            // rather than stored.
            foreach (var tuple in dps)
                SetTranslation(tuple.Item1, tuple.Item2);
        }

        protected internal virtual void TranslationChanged() => this.NotifyObservers();

        [Identity(false)]
        [DataMember(Order = 1)]
        public virtual BusinessKey<DynamicPhrase> Id
        {
            get => this.id;
            set => this.id = value;
        }

        [ChangeTrackingIgnore]
        [IgnoreDataMember]
        public virtual IParent Parent
        {
            get => this.parent;
            protected set => this.parent = value;
        }

        [StringMapSetting(400, IsNullable = true)]
        public virtual string Text
        {
            get => this.text;
            set
            {
                this.text = value;
                this.NotifyObservers();
            }
        }

        public virtual string GetTranslation(BusinessKey<LanguageCode> languageId) => TryGetTranslation(languageId)?.Text;

        public virtual void SetTranslation(BusinessKey<LanguageCode> languageId, string translation)
        {
            // Only null and empty text cause removal. A whitespace-only translation is stored,
            // even though HasText treats it as absent.
            if (String.IsNullOrEmpty(translation))
            {
                RemoveTranslation(languageId);
                return;
            }

            // Storing the text goes through DynamicPhraseTranslation.Text, whose setter calls back
            // into TranslationChanged and so notifies observers.
            IDynamicTranslation tr = GetCreateOrReviveTranslation(languageId);
            tr.Text = translation;
        }

        public virtual void SetSystemTranslation(string translation) => this.Text = translation;


        private void NotifyObservers()
        {
            this.onTranslationChanged?.Invoke();
            (this.Parent as IValueObserver)?.OnValueChanged(this);
        }

        public virtual void SetOnTranslationChanged(Action action) => this.onTranslationChanged = action;

        public virtual void SetTranslationWithSystemCheck(ISystemLanguageProvider systemLanguageProvider,
            BusinessKey<LanguageCode> languageId,
            string text)
        {
            // Example: with system language A and an empty phrase, setting B to x stores x both as
            // Text and as B's translation. Setting B to y later updates only B, because Text
            // already has text.
            var isSystemLanguage = languageId == systemLanguageProvider.SystemLanguageId;
            if (isSystemLanguage || !HasText())
                SetSystemTranslation(text);
            if (!isSystemLanguage)
                SetTranslation(languageId, text);
        }

        public virtual bool HasText(BusinessKey<LanguageCode> language) => !String.IsNullOrWhiteSpace(this.GetTranslation(language));
        public virtual bool HasText() => !String.IsNullOrWhiteSpace(this.Text);

        /// <summary>
        /// &amp;&amp; binds before ||. The result is true when the language has its own text, or
        /// when it is the system language and the system Text is non-blank.
        /// </summary>
        public virtual bool HasTranslation(BusinessKey<LanguageCode> language, ISystemLanguageProvider systemLanguageProvider) =>
            HasText(language) || language == systemLanguageProvider.SystemLanguageId && HasText();

        public virtual bool IsDefined =>
            !String.IsNullOrWhiteSpace(Text) || Translations.Any(t => !String.IsNullOrWhiteSpace(t.Text));

        public virtual Dictionary<long, string> DummySerializationProperty
        {
            get
            {
                // Keyed by LanguageId.Key; ToDictionary throws if two translations share a key.
                return Translations.ToDictionary(keySelector: x => x.LanguageId.Key, elementSelector: x => x.Text);
            }
            set
            {
                // A null value leaves translations untouched. Otherwise the translations are
                // cleared and rebuilt, and entries with empty text end up absent.
                if (value != null)
                {
                    ClearTranslations();
                    foreach (var x in value)
                    {
                        SetTranslation(new BusinessKey<LanguageCode>(x.Key), x.Value);
                    }
                }
            }
        }

        public virtual DynamicPhrase DeepCopy(IParent parent)
        {
            // The copy gets a new id and the given parent. Text is assigned through the field, so
            // no observer fires. OriginPhraseId and the callback are not carried over.
            DynamicPhrase result = new DynamicPhrase(parent);
            result.text = this.text;
            CopyTranslations(result);
            return result;
        }

        public virtual long? OriginPhraseId
        {
            get => this.originPhraseId;
            set => this.originPhraseId = value;
        }

        #region Implementation of IHasIdentity
        public override IBusinessKey GetIdentity() => Id;
        #endregion

        #region Implementation of IAggregateRootProvider
        [IgnoreDataMember]
        public virtual IRootEntity AggregateRoot => this.Parent.AggregateRoot;
        #endregion

        #region Implementation of IChangeLogIdentifierProvider
        public virtual string GetChangeLogIdentifier(IChangeLogContext ctx) => null;
        #endregion

        /// <summary>
        /// Passing this as the parent is what links the new translation's Text setter back to
        /// TranslationChanged.
        /// </summary>
        protected override DynamicPhraseTranslation CreateNewTranslationImplementation(BusinessKey<LanguageCode> languageId)
        {
            return new DynamicPhraseTranslation(this) { LanguageId = languageId };
        }

        protected override void CopyValues(IDynamicTranslation source, IDynamicTranslation target)
        {
            target.Text = source.Text;
        }

        /// <summary>
        /// Removal does not pass through a translation's Text setter, so observers are notified
        /// here instead.
        /// </summary>
        protected override void TranslationRemoved(BusinessKey<LanguageCode> languageId)
        {
            NotifyObservers();
        }
    }
}
