namespace Monitor.ComponentModel
{
    /// <summary>
    /// Makes a copy of itself that belongs to the given parent.
    /// </summary>
    public interface ICopyable<out T, in TParent> where TParent : IParent
    {
        T Copy(TParent parent);
    }
}
