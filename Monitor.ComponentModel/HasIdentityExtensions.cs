/*
 * Shortcuts for reading an identity either as a typed key or as its raw long value.
 */
namespace Monitor.ComponentModel;

public static class HasIdentityExtensions
{
    public static BusinessKey<T> GetIdentity<T>(this IHasIdentity @this)
    {
        // Throws InvalidCastException when the key is not a BusinessKey<T>.
        return (BusinessKey<T>)@this.GetIdentity();
    }

    public static long GetIdentityValue(this IHasIdentity @this)
    {
        return @this.GetIdentity().Key;
    }

    public static long? GetNullableIdentityValue(this IHasIdentity? @this)
    {
        // A null receiver yields null instead of throwing.
        return @this?.GetIdentity().Key;
    }
}
