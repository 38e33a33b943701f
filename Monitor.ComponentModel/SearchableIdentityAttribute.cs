namespace Monitor.ComponentModel;

/// <summary>
/// Marks the property by which a user searches for an entity (its code), beside its identity.
/// </summary>
[AttributeUsage(AttributeTargets.Property)]
public class SearchableIdentityAttribute : Attribute
{
}
