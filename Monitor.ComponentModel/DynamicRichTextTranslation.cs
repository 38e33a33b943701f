/*
 * One language entry of a DynamicRichText, holding a formatted Text and a RawText plus a generated
 * id. DynamicRichText uses HasValue to decide whether an entry is stored.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Monitor.ComponentModel
{
	[Guid("4EE44760-CD22-4595-9644-14624CA03A7A")]
	[Translation(38967)]
	[PluralTranslation(41365)]
	[Serializable]
	public class DynamicRichTextTranslation : ICommentLight, ICanFindMyAggregateRoot, IHasIdentity, IPersistedEntity
	{
		public virtual BusinessKey<LanguageCode> LanguageId { get; set; }

		[StringMapSetting(1000000)]
		public virtual string Text { get; set; }

		[StringMapSetting(1000000)]
		public virtual string RawText { get; set; }

		/// <summary>
		/// &amp;&amp; binds before ||. A value exists when RawText is non-empty, or when Text
		/// contains &lt;img even with an empty RawText, so image-only content survives. Example:
		/// Text &lt;p&gt;&lt;/p&gt; with an empty RawText has no value.
		/// </summary>
		public virtual bool HasValue => !string.IsNullOrEmpty(this.RawText) || this.Text != null && this.Text.Contains("<img");

		protected DynamicRichTextTranslation()
		{
		}

		public DynamicRichTextTranslation(DynamicRichText parent)
		{
			this.Id = IdGeneratorResolver.Current.Next<DynamicRichTextTranslation>();
			this.Parent = parent;
		}

		/// <summary>
		/// Assigns Text and RawText after the chained constructor has set the id and the parent.
		/// </summary>
		public DynamicRichTextTranslation(DynamicRichText parent, string text, string rawText) : this(parent)
		{
            this.Text = text;
			this.RawText = rawText;
		}

		[Identity(false)]
        public virtual BusinessKey<DynamicRichTextTranslation> Id { get; set; }

		#region Implementation of IHasIdentity
		public virtual IBusinessKey GetIdentity() => Id;
		#endregion

		[IgnoreDataMember]
		public virtual DynamicRichText Parent { get; protected set; }

		#region Implementation of IAggregateRootProvider
		/// <summary>
		/// Resolved through Parent, so an entry built by the protected constructor throws here.
		/// </summary>
		[IgnoreDataMember]
		public virtual IRootEntity AggregateRoot => this.Parent.AggregateRoot;
		#endregion
		
		#region Implementation of IPersistedEntity
		[MapIgnore]
		public virtual EntityState EntityState { get; set; }
		#endregion

		#region Implementation of IChangeLogIdentifierProvider
		public virtual string GetChangeLogIdentifier(IChangeLogContext ctx) => null;
		#endregion
	}
}
