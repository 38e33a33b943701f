/*
 * Rich text entity holding one translation per language in its own HashSet, each with a formatted
 * Text and a RawText. SetTranslation uses DynamicRichTextTranslation.HasValue to decide what to
 * store: entries without a value are removed, and others either update the existing entry for that
 * language or add a new one. Lookups return null for a missing or valueless entry. DeepCopy
 * rebuilds the set under a new parent and id.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Monitor.ComponentModel
{
	[Guid("5EC16B3A-086F-4F21-A2CB-9D8C26129C22")]
	[Translation(38966)]
	[PluralTranslation(41364)]
	[Serializable]
	public class DynamicRichText : ICanFindMyAggregateRoot, IHasIdentity, IDynamicRichText, IPersistedEntity
	{
		private readonly ISet<DynamicRichTextTranslation> translations;

		[IgnoreDataMember]
		private IParent parent;

		/// <summary>
		/// Leaves translations, Id and parent null.
		/// </summary>
		protected DynamicRichText()
		{
		}

		public DynamicRichText(IParent parent)
		{
			this.parent = parent;
			this.Id = IdGeneratorResolver.Current.Next<DynamicRichText>();
			this.translations = new HashSet<DynamicRichTextTranslation>();
		}

		[MapIgnore]
		public virtual EntityState EntityState { get; set; }

		public virtual DynamicRichText DeepCopy(IParent parent)
		{
			var copy = new DynamicRichText(parent);
			// Each entry passes through copy.SetTranslation, so entries without a value are not
			// copied and every copied entry gets a new translation id.
			this.Translations.Run(t => copy.SetTranslation(t.LanguageId, t.Text, t.RawText));
			return copy;
		}

		[Identity(false)]
		[DataMember(Order = 1)]
        public virtual BusinessKey<DynamicRichText> Id { get; set; }

		public virtual string GetTranslation(BusinessKey<LanguageCode> languageId)
		{
			var translation = this.Translations.FirstOrDefault(t => t.LanguageId == languageId);
			return translation != null && translation.HasValue ? translation.Text : null;
		}

		public virtual string GetRawTranslation(BusinessKey<LanguageCode> languageId)
		{
			var translation = this.Translations.FirstOrDefault(t => t.LanguageId == languageId);
			return translation != null && translation.HasValue ? translation.RawText : null;
		}

		/// <summary>
		/// Falls back only when no entry exists for languageId. The returned entry is not checked
		/// with HasValue, and null comes back if neither language has an entry.
		/// </summary>
		public virtual DynamicRichTextTranslation GetDynamicRichTextTranslationWithFallback(BusinessKey<LanguageCode> languageId, BusinessKey<LanguageCode> fallbackLanguageId)
		{
			var result = this.Translations.FirstOrDefault(t=> t.LanguageId==languageId);
			
			if (result==null) result = this.Translations.FirstOrDefault(t => t.LanguageId == fallbackLanguageId);

			return result;
		}


		public virtual void SetTranslation(BusinessKey<LanguageCode> languageId, string text)
		{
			// Uses text as the raw text too, so any non-empty text counts as a value.
			this.SetTranslation(languageId, text, text);
		}

		public virtual void SetTranslation(BusinessKey<LanguageCode> languageId, string text, string rawText)
		{
			// A temporary translation evaluates HasValue for this pair. It is never added,
			// although constructing it draws an id.
			var tempTranslation = new DynamicRichTextTranslation(this, text, rawText);
			
			// Example: text containing <img with an empty rawText is kept, while text without it
			// and an empty rawText removes the language.
			if (!tempTranslation.HasValue)
			{
				RemoveTranslation(languageId);
				return;
			}

			var translation = this.Translations.FirstOrDefault(t => t.LanguageId == languageId);
	
			// Updates in place so that an existing entry keeps its id.
			if (translation != null)
			{
				translation.Text = tempTranslation.Text;
				translation.RawText = tempTranslation.RawText;
			}
			else
			{
				translation = new DynamicRichTextTranslation(this) { Text = tempTranslation.Text, RawText = tempTranslation.RawText, LanguageId = languageId };
				this.translations.Add(translation);
			}
		}

		/// <summary>
		/// Absent languages are ignored, and no observer is notified here.
		/// </summary>
		public virtual void RemoveTranslation(BusinessKey<LanguageCode> languageId)
		{
			var tr = this.translations.FirstOrDefault(t => t.LanguageId == languageId);
			if (tr != null) this.translations.Remove(tr);
		}

		public virtual void RemoveAllTranslations()
		{
			this.translations.Clear();
		}

		/// <summary>
		/// Whitespace-only Text counts as no text here, even when a non-empty RawText kept the
		/// entry.
		/// </summary>
		public virtual bool HasText(BusinessKey<LanguageCode> language)
		{
			return !String.IsNullOrWhiteSpace(this.GetTranslation(language));
		}

		public virtual bool IsDefined => this.Translations.Any(t => t.HasValue);

		public virtual IEnumerable<DynamicRichTextTranslation> Translations => this.translations;

		#region Implementation of IHasIdentity
		public virtual IBusinessKey GetIdentity() => Id;
		#endregion

		#region Implementation of IAggregateRootProvider
		[IgnoreDataMember]
		public virtual IRootEntity AggregateRoot => this.Parent.AggregateRoot;
		#endregion

		#region Implementation of IChangeLogIdentifierProvider
		public virtual string GetChangeLogIdentifier(IChangeLogContext ctx) => null;
		#endregion

		[ChangeTrackingIgnore]
		[IgnoreDataMember]
		public virtual IParent Parent
		{
			get => parent;
            protected set => parent = value;
        }
    }
}
