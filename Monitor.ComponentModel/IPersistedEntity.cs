namespace Monitor.ComponentModel;

/// <summary>
/// Adds a settable state to an identified entity; any holder of the interface can change it.
/// </summary>
public interface IPersistedEntity : IHasIdentity
{
    /// <summary>The state of the entity.</summary>
    EntityState EntityState { get; set; }
}
