/*
 * Base class whose equality and hash code both come from the business key the subclass returns.
 * Instances with equal keys therefore match in sets and dictionaries.
 */
namespace Monitor.ComponentModel;

public abstract class IdentityEquatable : IHasIdentity, IEquatable<IdentityEquatable>
{
    public abstract IBusinessKey GetIdentity();

    public override int GetHashCode()
    {
        return GetIdentity().GetHashCode();
    }

    public override bool Equals(object other)
    {
        // Null, and any object that is not an IdentityEquatable, is never equal.
        var o = other as IdentityEquatable;

        return o != null && Equals(o);
    }

    public bool Equals(IdentityEquatable other)
    {
        if (other is null)
        {
            return false;
        }

        var o = other.GetIdentity();
        var i = GetIdentity();

        return o.Equals(i);
    }
}
