/*
 * Compares objects by their business key instead of by reference, and hashes that same key.
 */
namespace Monitor.ComponentModel;

/// <summary>
/// Using <see cref="BusinessKey{T}"/>
/// </summary>
public class IdentityEqualityComparer<T> : IIdentityEqualityComparer<T>
    where T : IHasIdentity
{
    public bool Equals(T x, T y)
    {
        // Two nulls count as equal, while a null compared with a non-null counts as unequal.
        if (x == null || y == null)
        {
            return (object)x == (object)y;
        }

        var xIdentity = x.GetIdentity();
        var yIdentity = y.GetIdentity();

        return xIdentity.Equals(yIdentity);
    }

    public int GetHashCode(T instance)
    {
        // Hashes the same key that Equals compares, so items that are equal land in the same
        // bucket.
        return instance.GetIdentity().GetHashCode();
    }
}
