namespace Monitor.ComponentModel
{
    /// <summary>
    /// Makes a clone of itself that belongs to the given parent.
    /// </summary>
    public interface ICloneable<out T>
    {
        T Clone(IParent parent);
    }

    /// <summary>
    /// Makes a clone of itself that belongs to the given parent of a known type.
    /// </summary>
    public interface ICloneable<out T, in TParent> where TParent : IParent
    {
        T Clone(TParent parent);
    }
}
