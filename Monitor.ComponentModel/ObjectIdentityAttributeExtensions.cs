using System.Collections.Concurrent;
using System.Reflection;

namespace Monitor.ComponentModel;

public static class ObjectIdentityAttributeExtensions
{
    /// <summary>
    /// Caches per type, including a null result for types without an identity, so each type is
    /// scanned once.
    /// </summary>
    private static readonly ConcurrentDictionary<Type, PropertyInfo> s_cIdentityProperties;

    static ObjectIdentityAttributeExtensions()
    {
        s_cIdentityProperties = new ConcurrentDictionary<Type, PropertyInfo>();
    }

    /// <summary>
    /// Finds a property marked with Identity or if none found it will try to find one
    /// with conventional name as fallback.
    /// </summary>
    public static PropertyInfo GetIdentityProperty(this object @this)
    {
        return GetIdentityProperty(@this.GetType());
    }

    /// <summary>
    /// Finds a property marked with Identity or if none found it will try to find one
    /// with conventional name as fallback.
    /// </summary>
    private static PropertyInfo GetIdentityProperty(IEnumerable<PropertyInfo> properties)
    {
        // An Identity-marked property wins over one named Id. With several marked, the first in
        // GetFlattenedProperties order is used.
        var identityProperty = properties.FirstOrDefault(prop => prop.GetCustomAttribute<IdentityAttribute>() != null);
        if (identityProperty != null)
        {
            return identityProperty;
        }

        // The name match is case-sensitive; null comes back when neither rule finds a property.
        return properties.FirstOrDefault(prop => prop.Name == "Id");
    }

    /// <summary>
    /// Finds a property marked with Identity or if none found it will try to find one
    /// with conventional name as fallback.
    /// </summary>
    public static PropertyInfo GetIdentityProperty(this Type @this)
    {
        // Two threads may both compute the same result; TryAdd keeps the first, and the other is
        // discarded.
        if (!s_cIdentityProperties.TryGetValue(@this, out var returnValue))
        {
            returnValue = GetIdentityProperty(@this.GetFlattenedProperties());
            s_cIdentityProperties.TryAdd(@this, returnValue);
        }

        return returnValue;
    }

    /// <summary>
    /// Finds the value of the property that is an identity on an object based on
    /// information provided from the Identity attribute, falls back to convention based
    /// ie. same name = "Id" as to keep backwards combatibility for naming conventions. 
    /// </summary>
    public static object? GetIdentityPropertyValue(this object @this)
    {
        return @this.GetIdentityProperty()
                    .GetValue(@this); // we let the NullReferenceException go out if we can't access this unknown property, so its not lost in background
    }
}
