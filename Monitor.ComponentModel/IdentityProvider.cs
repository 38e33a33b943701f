/*
 * Lets a raw long act as an IHasIdentity by building a new BusinessKey<T> from it on each call.
 */
namespace Monitor.ComponentModel;

internal class IdentityProvider<T> : IHasIdentity
{
    private readonly long identity;

    public IdentityProvider(long identity)
    {
        this.identity = identity;
    }

    public IBusinessKey GetIdentity()
    {
        return new BusinessKey<T>(identity);
    }
}
