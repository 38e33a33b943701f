/*
 * Static message texts and formatters for exception and log messages. Fixed phrases are readonly
 * string fields. Each formatter builds its text with String.Format under the invariant culture, so
 * numbers and dates print the same on every machine. Overloads taking params arguments first
 * format the caller's suggestion or reason with those arguments. They then pass the result to the
 * single-string overload, which puts the matching fixed phrase in front.
 */
using System;

namespace Monitor.ComponentModel;

/// <summary>
/// Common phrases to use when messaging.
/// </summary>
public static class SystemPhrase
{
	public static readonly string ArgumentIsRequiredNotToBeNull = "Argument is required not to be null.";

	public static readonly string ArgumentIsRequiredNotToBeNullOrEmpty = "Argument is required not to be null or empty.";

	public static readonly string ArgumentHasWrongType = "Argument is of wrong type.";

	public static readonly string ArgumentIsRequiredToBeZeroOrGreater = "Argument is required to be zero or greater";

	public static readonly string ValuesAreRequiredToBeEqual = "Values are required to be equal";

	public static readonly string CanNotInsertLinkedTextRows = "Kan inte infoga kopplade rtyp4 på";

	public static readonly string PassEmptyStringInstead = "Pass Empty string instead.";

	public static readonly string NotSupportedAdaptation = "Adaptation is not supported by Monitor.NET.";

	/// <summary>
	/// A format template, not a finished message: callers fill {0} themselves before using it.
	/// </summary>
	public static readonly string ValueIsNotImplemented = "Value {0} is not implemented.";

	public static readonly string cleanup = "cleanup";

	public static readonly string Commit = "Commit";

	public static readonly string ConfigXml = "config.xml";

	public static readonly string NotInitialized = "Not Initialized.";

	public static readonly string NotRetrieved = "Not Retrieved.";

	public static readonly string Registry = "Registry";

	public static readonly string RetryingOperation = "Retrying Operation.";

	public static readonly string rollback = "rollback";

	public static readonly string StartingDebugMode = "******** STARTING DEBUGMODE ********";

	/// <summary>
	/// Unknown, Unknown2 and Unknown3 are distinct texts rather than aliases; they differ in casing
	/// and parentheses, so an exact string comparison between any two of them fails.
	/// </summary>
	public static readonly string Unknown = "unknown";

	public static readonly string Unknown2 = "(Unknown)";

	public static readonly string Unknown3 = "Unknown";

	public static readonly string UnknownDialogResult = "Unknown DialogResult";

	public static readonly string ThisMemberIsNotAccessible = "This member is not accessible.";

	public static readonly string ThisMemberIsNotAvailable = "This member is not available.";

	public static readonly string ThisMemberIsNotImplemented = "This member is not implemented.";

	public static readonly string ThisMemberIsNotSupported = "This member is not supported.";

	public static readonly string InstanceIsNotInitializedOrCreated = "Instance is not initialized or created.";

	public static readonly string FailedToFetchErrorMessageFromSubSystem = "Failed to obtain error-string...";

	public static string ArgumentIsRequiredNotToBeNull_WithSuggestion(string suggestion)
	{
		// Joins the fixed phrase and the suggestion with one space; a null suggestion interpolates
		// as nothing and leaves a trailing space after the period.
		return $"{ArgumentIsRequiredNotToBeNull} {suggestion}";
	}

	/// <summary>
	/// Argument is required not to be null. {suggestion}
	/// </summary>
	public static string ArgumentIsRequiredNotToBeNull_WithSuggestion(string suggestion, params object[] suggestionArgs)
	{
		// Here the suggestion is itself the format string, so it must not be null and its
		// placeholders must fit suggestionArgs; e.g. ("Use {0}.", "Empty") gives "Argument is
		// required not to be null. Use Empty.".
		return ArgumentIsRequiredNotToBeNull_WithSuggestion(string.Format(format: suggestion, provider: System.Globalization.CultureInfo.InvariantCulture, args: suggestionArgs));
	}

	public static string ArgumentIsRequiredNotToBe<T>(T invalidValue)
	{
		// Any T is boxed and printed through its ToString under the invariant culture; a null
		// value prints as nothing, giving "Argument is required not to be ".
		return string.Format(format: "Argument is required not to be {0}", provider: System.Globalization.CultureInfo.InvariantCulture, arg0: invalidValue);
	}

	public static string ArgumentIsRequiredNotToBe_WithSuggestion<T>(T invalidValue, string suggestion)
	{
		// The inner Format builds "{0} {1}" from the escaped braces and fills it; the outer Format
		// then re-parses that combined text as a format string with no arguments, so a doubled
		// brace in the value or suggestion collapses to one and any other brace makes it throw
		// FormatException.
		return string.Format(format: string.Format(format: $"{{0}} {{1}}", provider: System.Globalization.CultureInfo.InvariantCulture, arg0: ArgumentIsRequiredNotToBe(invalidValue), arg1: suggestion), provider: System.Globalization.CultureInfo.InvariantCulture, args: Array.Empty<object>());
	}

	/// <summary>
	/// Argument is required not to be {invalidValue}. {suggestion}
	/// </summary>
	public static string ArgumentIsRequiredNotToBe_WithSuggestion<T>(T invalidValue, string suggestion, params object[] suggestionArgs)
	{
		// Formats the suggestion with its args first, then defers to the two-argument overload
		// above, so the result passes through both Format calls there.
		return ArgumentIsRequiredNotToBe_WithSuggestion(invalidValue, string.Format(format: suggestion, provider: System.Globalization.CultureInfo.InvariantCulture, args: suggestionArgs));
	}

	public static string ArgumentIsOfWrongType(Type foundType, Type expectedType)
	{
		// Type arguments print as their full names, e.g. typeof(string) prints as System.String; a
		// null type prints as nothing.
		return string.Format(format: "Argument is of wrong type. Found {0}, Excpected {1}", provider: System.Globalization.CultureInfo.InvariantCulture, arg0: foundType, arg1: expectedType);
	}

	public static string ArgumentIsOfWrongTypeOrSuggestion(Type foundType, Type expectedType, string suggestion)
	{
		// The suggestion is placed after "or" and followed by a period, naming it as an accepted
		// alternative to the expected type.
		return string.Format(format: $"Argument is of wrong type. Found {{0}}, Excpected {{1}} or {{2}}.", provider: System.Globalization.CultureInfo.InvariantCulture, arg0: foundType, arg1: expectedType, arg2: suggestion);
	}

	public static string CanNotWriteToProperty(string cause)
	{
		// A period is always appended after cause, so a cause that already ends in one yields two.
		return string.Format(format: "Can't write to property. {0}.", provider: System.Globalization.CultureInfo.InvariantCulture, arg0: cause);
	}

	public static string ThisMemberIsNotAccessibleWithSuggestion(string suggestion)
	{
		// The fixed phrase already ends in a period, so the result reads "This member is not
		// accessible. {suggestion}." and a suggestion with its own final period ends in two.
		return string.Format(format: "{0} {1}.", provider: System.Globalization.CultureInfo.InvariantCulture, arg0: ThisMemberIsNotAccessible, arg1: suggestion);
	}

	/// <summary>
	/// This member is not accessible. {suggestion}
	/// </summary>
	public static string ThisMemberIsNotAccessibleWithSuggestion(string suggestion, params object[] suggestionArgs)
	{
		return ThisMemberIsNotAccessibleWithSuggestion(string.Format(format: suggestion, provider: System.Globalization.CultureInfo.InvariantCulture, args: suggestionArgs));
	}

	public static string ThisMemberIsNotAvailableWithSuggestion(string suggestion)
	{
		// Same layout as the accessible variant: phrase, space, suggestion, closing period.
		return string.Format(format: "{0} {1}.", provider: System.Globalization.CultureInfo.InvariantCulture, arg0: ThisMemberIsNotAvailable, arg1: suggestion);
	}

	/// <summary>
	/// This member is not available. {suggestion}
	/// </summary>
	public static string ThisMemberIsNotAvailableWithSuggestion(string suggestion, params object[] suggestionArgs)
	{
		return ThisMemberIsNotAvailableWithSuggestion(string.Format(format: suggestion, provider: System.Globalization.CultureInfo.InvariantCulture, args: suggestionArgs));
	}

	public static string ThisMemberIsNotImplementedWithSuggestion(string suggestion)
	{
		// Same layout as the accessible variant: phrase, space, suggestion, closing period.
		return string.Format(format: "{0} {1}.", provider: System.Globalization.CultureInfo.InvariantCulture, arg0: ThisMemberIsNotImplemented, arg1: suggestion);
	}

	/// <summary>
	/// This member is not implemented. {suggestion}
	/// </summary>
	public static string ThisMemberIsNotImplementedWithSuggestion(string suggestion, params object[] suggestionArgs)
	{
		return ThisMemberIsNotImplementedWithSuggestion(string.Format(format: suggestion, provider: System.Globalization.CultureInfo.InvariantCulture, args: suggestionArgs));
	}

	public static string ThisMemberIsNotSupportedWithReason(string reason)
	{
		// Unlike the other member formatters this adds no closing period, so the reason supplies
		// its own punctuation.
		return string.Format(format: "{0} {1}", provider: System.Globalization.CultureInfo.InvariantCulture, arg0: ThisMemberIsNotSupported, arg1: reason);
	}

	/// <summary>
	/// This member is not supported. {reason}
	/// </summary>
	public static string ThisMemberIsNotSupportedWithReason(string reason, params object[] reasonArgs)
	{
		return ThisMemberIsNotSupportedWithReason(string.Format(format: reason, provider: System.Globalization.CultureInfo.InvariantCulture, args: reasonArgs));
	}

	public static string ThisValueIsUnknown<T>(T value)
	{
		// E.g. ThisValueIsUnknown(7) gives "Unknown value [7]"; a null value gives "Unknown value
		// []".
		return string.Format(format: "Unknown value [{0}]", provider: System.Globalization.CultureInfo.InvariantCulture, arg0: value);
	}

	/// <summary>
	/// Unknown {valueTypeDescription} value [{value}]
	/// </summary>
	public static string ThisValueIsUnknown<T>(string valueTypeDescription, T value)
	{
		// E.g. ("status", 7) gives "Unknown status value [7]".
		return string.Format(format: "Unknown {0} value [{1}]", provider: System.Globalization.CultureInfo.InvariantCulture, arg0: valueTypeDescription, arg1: value);
	}

	public static string UnsupportedContext<T>(T contextInstance)
	{
		// The context object is shown through its ToString inside the brackets.
		return string.Format(format: "Unsupported context [{0}]", provider: System.Globalization.CultureInfo.InvariantCulture, arg0: contextInstance);
	}

	public static string ValueMustBeLessThan<T>(string valueName, T currentValue, T lesserThanValue)
	{
		// E.g. ("Count", 5, 3) gives "Count is 5, but is required to be less than 3"; no
		// comparison is made, the text is built whatever the values are.
		return string.Format(format: "{0} is {1}, but is required to be less than {2}", provider: System.Globalization.CultureInfo.InvariantCulture, arg0: valueName, arg1: currentValue, arg2: lesserThanValue);
	}

	public static string ValueMustBeGreaterThan<T>(string valueName, T currentValue, T greaterThanValue)
	{
		// Builds text only; it does not check that currentValue really fails the bound.
		return string.Format(format: "{0} is {1}, but is required to be greater than {2}", provider: System.Globalization.CultureInfo.InvariantCulture, arg0: valueName, arg1: currentValue, arg2: greaterThanValue);
	}

	public static string ValueMustBeGreaterThanOrEqualTo<T>(string valueName, T currentValue, T greaterThanOrEqualToValue)
	{
		// E.g. ("Index", -1, 0) gives "Index is -1, but is required to be greater than, or equal
		// to 0".
		return string.Format(format: "{0} is {1}, but is required to be greater than, or equal to {2}", provider: System.Globalization.CultureInfo.InvariantCulture, arg0: valueName, arg1: currentValue, arg2: greaterThanOrEqualToValue);
	}

	public static string PropertyIsRequiredToBeInitializedForOperationToComplete(string propertyName)
	{
		// The property name is inserted as given, with no lookup or validation.
		return string.Format(format: "The property {0} is required to be initialized for this operation to complete.", provider: System.Globalization.CultureInfo.InvariantCulture, arg0: propertyName);
	}
}
