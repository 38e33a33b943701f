/*
 * Creates an identity for type T from a long index and a subject.
 */
namespace Monitor.ComponentModel;

public interface IIndexBasedIdentityProviderFactory
{
    IHasIdentity CreateInstance<T>(long index, IHasIdentity subject);
}
