namespace Monitor.ComponentModel
{
    /// <summary>
    /// An owner of child entities; a child finds its aggregate root through its parent.
    /// </summary>
    public interface IParent : IAggregateRootProvider
    {
    }
}
