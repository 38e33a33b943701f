/*
 * Provides a system language key that is fixed at construction, through ISystemLanguageProvider.
 */
namespace Monitor.ComponentModel;

public class IdentitySystemLanguageProvider : ISystemLanguageProvider
{
    public IdentitySystemLanguageProvider(BusinessKey<LanguageCode> systemLanguageId)
    {
        SystemLanguageId = systemLanguageId;
    }

    public BusinessKey<LanguageCode> SystemLanguageId { get; }
}
