namespace Monitor.ComponentModel;

/// <summary>
/// Matches the types that are web apps (carry WebAppAttribute).
/// </summary>
public interface IWebAppTypeFilter : ITypeFilter
{
}
