/*
 * Exposes the system language as a business key over language codes.
 */
namespace Monitor.ComponentModel;

public interface ISystemLanguageProvider
{
    BusinessKey<LanguageCode> SystemLanguageId { get; }
}
