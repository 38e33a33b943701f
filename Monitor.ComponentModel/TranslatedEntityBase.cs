using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Monitor.ComponentModel.Event;

namespace Monitor.ComponentModel;

/// <summary>
/// Base for an entity that is itself its system-language translation and owns a set of per-language
/// translation objects. Translations live in a set mirrored by a lazily built dictionary keyed by
/// language key, and adding or removing keeps both in step. Subclasses supply the creation, copy
/// and removal hooks. Reads fall back from a requested language to the system translation when that
/// translation is missing or its value is default. Writes choose, from the two languages and
/// whether the system value is defined, to set the system translation, the requested one, or both.
/// </summary>
[Serializable]
public abstract class TranslatedEntityBase<TContract, TImpl> : EventSourceAggregate, ITranslatable<TContract>, ITranslated<TContract>, ITranslation, IHasIdentity, IPersistedEntity where TContract : class, ITranslation where TImpl : class, TContract, ICanFindMyAggregateRoot
{
	/// <summary>
	/// Holds only per-language translations; the system translation is the entity itself and never
	/// sits here.
	/// </summary>
	private ISet<TImpl> translations;

	/// <summary>
	/// This is not persisted, and only for fast lookup
	/// </summary>
	private Lazy<Dictionary<long, TContract>> fastLookup;
 
	public virtual IEnumerable<TImpl> Translations => translations;

	/// <summary>
	/// The entity acting as its own translation reports the default language key.
	/// </summary>
	BusinessKey<LanguageCode> ITranslation.LanguageId => default(BusinessKey<LanguageCode>);

	[MapIgnore]
	public virtual EntityState EntityState { get; set; }

	protected abstract void TranslationRemoved(BusinessKey<LanguageCode> languageId);

	protected abstract TImpl CreateNewTranslationImplementation(BusinessKey<LanguageCode> languageId);

	protected abstract void CopyValues(TContract source, TContract target);

	public abstract IBusinessKey GetIdentity();

	protected TranslatedEntityBase()
	{
		translations = new HashSet<TImpl>();
		// The lookup is built from Translations on first access, not now, so it reflects whatever
		// the set holds at that moment.
		fastLookup = new Lazy<Dictionary<long, TContract>>(InitLookup);
	}

	public virtual TContract CreateTranslation(BusinessKey<LanguageCode> languageId)
	{
		var newTranslation = CreateNewTranslationImplementation(languageId);
		AddTranslation(newTranslation);
		return newTranslation;
	}

	protected virtual void AddTranslation(TImpl trans)
	{
		var languageId = trans.LanguageId;
		// A second translation for the same language key throws, leaving both the set and the
		// lookup unchanged.
		if (fastLookup.Value.ContainsKey(languageId.Key))
		{
			throw new InvalidOperationException($"A translation for language {languageId} already exists.");
		}
		translations.Add(trans);
		fastLookup.Value[languageId.Key] = trans;
	}

	public virtual TContract TryGetTranslation(BusinessKey<LanguageCode> languageId)
	{
		// An undefined language id means the system translation, i.e. the entity itself.
		if (!languageId.IsDefined)
		{
			return GetSystemTranslation();
		}

		TContract translation;
		if (!fastLookup.Value.TryGetValue(languageId.Key, out translation))
		{
			return null;
		}

		return translation;
	}

	public virtual TContract GetSystemTranslation()
	{
		// Throws when the concrete subclass does not also implement TContract, since TContract is
		// what the entity must serve as.
		TContract item = this as TContract;
		if (item == null)
		{
			throw new InvalidOperationException("A translated entity must implement its translation contract");
		}
		return item;
	}

	public virtual void RemoveTranslation(BusinessKey<LanguageCode> languageId)
	{
		TContract translation;
		if (!fastLookup.Value.TryGetValue(languageId.Key, out translation))
		{
			return;
		}
		// Every lookup value was added as a TImpl, so this cast back holds.
		translations.Remove((TImpl)translation);
		fastLookup.Value.Remove(languageId.Key);

		// The hook runs only after an existing translation was actually removed from both stores.
		TranslationRemoved(languageId);
	}

	public virtual void SetTranslation(BusinessKey<LanguageCode> languageId, TContract values)
	{
		// Creates the translation when missing, then copies all values into it through the
		// subclass hook.
		TContract translation = GetOrCreateTranslation(languageId);
		CopyValues(values, translation);
	}

	public virtual void SetSystemTranslation(TContract values)
	{
		TContract translation = GetSystemTranslation();
		CopyValues(values, translation);
	}

	private Dictionary<long, TContract> InitLookup()
	{
		// Duplicate language keys already in the set make ToDictionary throw ArgumentException.
		return Translations.ToDictionary((TImpl x) => x.LanguageId.Key, (TImpl x) => (TContract)x);
	}

	protected virtual void ClearTranslations()
	{
		if (translations != null)
		{
			translations.Clear();
		}
		else
		{
			translations = new HashSet<TImpl>();
		}

		// A fresh Lazy makes the next lookup rebuild from the now-empty set.
		fastLookup = new Lazy<Dictionary<long, TContract>>(InitLookup);
	}

	public virtual void CopyTranslations(ITranslatable<TContract> target)
	{
		foreach (TContract translation in GetAllTranslations())
		{
			// The system translation comes first and carries the default key, so the target
			// resolves it through its own lookup for that key.
			CopyValues(translation, target.GetOrCreateTranslation(translation.LanguageId));
		}
	}

	public virtual TContract GetOrCreateTranslation(BusinessKey<LanguageCode> languageId)
	{
		TContract translation = TryGetTranslation(languageId);
		if (translation == null)
		{
			translation = CreateTranslation(languageId);
		}

		return translation;
	}

	protected virtual TContract GetCreateOrReviveTranslation(BusinessKey<LanguageCode> languageId)
	{
		// 1. Try get loaded translation
		TContract translation = TryGetTranslation(languageId);
		if (translation == null)
		{
			// 2. Try revive orphaned translation
			translation = TryReviveOrphan(languageId);
			if (translation == null)
			{
				// 3. Create new translation
				translation = CreateTranslation(languageId);
			}
		}
		return translation;
	}

	private TContract TryReviveOrphan(BusinessKey<LanguageCode> languageId)
	{
		// if record exists (we have a snapshot) but translation is not loaded, then translation exists but is not loaded.
		if (EntityState?.LoadedState == null)
		{
			return null;
		}

		// Scans the loaded state for its first ISet<TImpl>; StoredSnapshot is read through
		// dynamic, so it is resolved only at runtime.
		dynamic snapshotTranslations =
			((IEnumerable)EntityState.LoadedState)
			.OfType<ISet<TImpl>>()
			.FirstOrDefault();
		
		if (snapshotTranslations != null)
		{
			IEnumerable<TImpl> storedSnapshot = snapshotTranslations.StoredSnapshot as IEnumerable<TImpl>;
			// Compares whole keys with ==; a missing snapshot leaves item null.
			TImpl item = storedSnapshot?.FirstOrDefault(x => x.LanguageId == languageId);
		
			if(item != null)
			{
				// No duplicate check is needed here, because this path runs only after
				// TryGetTranslation found nothing for this language.
				translations.Add(item);
				fastLookup.Value[item.LanguageId.Key] = item;
			}
			return item;
		}
		return null;
	}

	public virtual IEnumerable<TContract> GetAllTranslations()
	{
		// The system translation is always yielded first, followed by every stored translation.
		yield return GetSystemTranslation();
		foreach (TImpl translation in Translations)
		{
			yield return translation;
		}
	}

	public virtual void SetTranslationValue<TValue>(ITranslationPropertyAccessor<TContract, TValue> setter, ITranslationContext context, TValue value)
	{
		// Unpacks the context into both languages and the setter behavior, then defers to the
		// explicit overload.
		SetTranslationValue(setter, context.SystemLanguageId, context.CurrentLanguageId, context.TranslationSetterBehavior, value);
	}

	public virtual void SetTranslationValue<TValue>(ITranslationPropertyAccessor<TContract, TValue> setter, BusinessKey<LanguageCode> systemLanguageId, BusinessKey<LanguageCode> requestedLanguageId, SystemTranslationSetterBehavior behavior, TValue value)
	{
		TContract[] translatedEntities = GetTranslationsToSet(setter, systemLanguageId, requestedLanguageId, behavior);
		for (int i = 0; i < translatedEntities.Length; i++)
		{
			setter.SetValue(translatedEntities[i], value);
		}
	}

	private TContract[] GetTranslationsToSet<TValue>(ITranslationPropertyAccessor<TContract, TValue> setter, BusinessKey<LanguageCode> systemLanguageId, BusinessKey<LanguageCode> requestedLanguageId, SystemTranslationSetterBehavior behavior)
	{
		TContract systemTranslation = GetSystemTranslation();
		bool systemValueIsDefined = setter.IsDefinedValue(setter.GetValue(systemTranslation));
		// E.g. system English, requested Swedish: a defined English value means only Swedish is
		// set; an undefined one means both are set, so the system value gets filled too.
		if (systemLanguageId != requestedLanguageId)
		{
			behavior = (systemValueIsDefined ? SystemTranslationSetterBehavior.Translation : SystemTranslationSetterBehavior.Both);
		}
		else if (!systemValueIsDefined && behavior == SystemTranslationSetterBehavior.Translation)
		{
			// With the same language requested, Translation mode is widened to Both only when the
			// system value is still undefined.
			behavior = SystemTranslationSetterBehavior.Both;
		}
		switch (behavior)
		{
			case SystemTranslationSetterBehavior.System:
				return new TContract[1] { systemTranslation };
			case SystemTranslationSetterBehavior.Both:
				return new TContract[2]
				{
					systemTranslation,
					GetOrCreateTranslation(requestedLanguageId)
				};
			default:
				// Translation mode, and any other value, sets just the requested language,
				// creating that translation if needed.
				return new TContract[1] { GetOrCreateTranslation(requestedLanguageId) };
		}
	}

	public virtual TValue GetTranslationValue<TValue>(ITranslationContext context, ITranslationPropertyAccessor<TContract, TValue> accessor)
	{
		// The translation is consulted only for another language or when alternates are preferred;
		// a value equal to default(TValue), such as null or 0, falls through to the system value.
		if (context.CurrentLanguageId != context.SystemLanguageId || context.TranslationSelectionBehavior == SystemTranslationSelectionBehavior.PreferAlternateTranslation)
		{
			TContract translation = TryGetTranslation(context.CurrentLanguageId);
			if (translation != default(TContract))
			{
				TValue value = accessor.GetValue(translation);
				if (!object.Equals(default(TValue), value))
				{
					return value;
				}
			}
		}

		return accessor.GetValue(GetSystemTranslation());
	}

	public virtual TValue GetTranslationValue<TValue>(ITranslationPropertyAccessor<TContract, TValue> accessor, BusinessKey<LanguageCode> systemLanguageId, BusinessKey<LanguageCode> requestedLanguageId, SystemTranslationSelectionBehavior behavior)
	{
		// Same fallback rule as the context overload, with the languages and behavior passed
		// explicitly.
		if (requestedLanguageId != systemLanguageId || behavior == SystemTranslationSelectionBehavior.PreferAlternateTranslation)
		{
			TContract translation = TryGetTranslation(requestedLanguageId);
			if (translation != default(TContract))
			{
				TValue value = accessor.GetValue(translation);
				if (!object.Equals(default(TValue), value))
				{
					return value;
				}
			}
		}

		return accessor.GetValue(GetSystemTranslation());
	}

	public virtual IEnumerable<TValue> GetOrderedTranslationValues<TValue>(ITranslationPropertyAccessor<TContract, TValue> propertyAccessor, BusinessKey<LanguageCode> systemLanguageId, SystemTranslationSelectionBehavior behavior, params BusinessKey<LanguageCode>[] requestedLanguageIds)
	{
		// Lazily skips missing translations, which arrive as null, then keeps only values the
		// accessor reports as defined, in generator order.
		return from value in GetOrderedTranslationsGenerator(systemLanguageId, behavior, requestedLanguageIds).Where((TContract x) => x != default(TContract)).Select((TContract t) => propertyAccessor.GetValue(t))
		where propertyAccessor.IsDefinedValue(value)
		select value;
	}

	/// <summary>
	/// E.g. ids [sv, en] with system en and PreferAlternate yield sv, en, then system; the system
	/// is not appended again. Repeated ids yield repeated entries.
	/// </summary>
	private IEnumerable<TContract> GetOrderedTranslationsGenerator(BusinessKey<LanguageCode> systemLanguageId, SystemTranslationSelectionBehavior behavior, params BusinessKey<LanguageCode>[] languageIds)
	{
		int length = languageIds.Length;
		bool addSystem = true;
		for (int i = 0; i < length; i++)
		{
			BusinessKey<LanguageCode> lang = languageIds[i];
			if (lang == systemLanguageId)
			{
				addSystem = false;
				if (behavior == SystemTranslationSelectionBehavior.PreferAlternateTranslation)
				{
					yield return TryGetTranslation(lang);
					yield return GetSystemTranslation();
				}
				else
				{
					yield return GetSystemTranslation();
					yield return TryGetTranslation(lang);
				}
			}
			else
			{
				yield return TryGetTranslation(lang);
			}
		}
		// When the system language was not among the requested ids, the system translation comes
		// last as the final fallback.
		if (addSystem)
		{
			yield return GetSystemTranslation();
		}
	}
}
