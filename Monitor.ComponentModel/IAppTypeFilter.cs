namespace Monitor.ComponentModel;

/// <summary>
/// Matches the types that are apps (carry AppAttribute).
/// </summary>
public interface IAppTypeFilter : ITypeFilter
{
}
