namespace Monitor.ComponentModel;

/// <summary>
/// Compares entities by their identity.
/// </summary>
public interface IIdentityEqualityComparer<T> : IEqualityComparer<T>
{
}
