namespace Monitor.ComponentModel
{
    /// <summary>
    /// The root of an aggregate: a persisted entity that is its own aggregate root and the parent of its children.
    /// </summary>
    public interface IRootEntity : IParent, IPersistedEntity
    {
    }
}
