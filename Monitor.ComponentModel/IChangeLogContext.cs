/*
 * Passed to GetChangeLogIdentifier; supplies the system language and a string identity for a typed
 * key.
 */
namespace Monitor.ComponentModel
{
	public interface IChangeLogContext
	{
		BusinessKey<LanguageCode> SystemLanguageId { get; }
		string GetIdentity<T>(BusinessKey<T> id);
	}
}
