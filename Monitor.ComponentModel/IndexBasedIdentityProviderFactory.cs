/*
 * Builds an identity provider whose key is the given index, typed by T.
 */
namespace Monitor.ComponentModel;

public class IndexBasedIdentityProviderFactory : IIndexBasedIdentityProviderFactory
{
    public IHasIdentity CreateInstance<T>(long index, IHasIdentity subject)
    {
        return new IdentityProvider<T>(index);
    }
}
