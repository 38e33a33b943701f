/*
 * Converts an object to and from an XML element whose attributes are its public properties, one
 * for each non-null value, and restores them by name.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Xml.Linq;

namespace Monitor.ComponentModel
{
    public static class XElementHelpers
    {

        public static XElement AsXElement<T>(T instance, string? rootElementName = null)
        {
            // Uses the runtime type, so a derived instance passed as its base type still writes
            // the derived name and properties.
            rootElementName ??= instance.GetType().Name;
            // Each getter runs twice, once in the filter and once for the value.
            return new XElement(rootElementName, instance.GetType().GetProperties()
                .Where(pi => pi.GetValue(instance, null) != null)
                .Select(pi => new XAttribute(pi.Name, pi.GetValue(instance, null))));
        }

        public static T FromXElement<T>(XElement element) where T : class, new()
        {
            T instance = new T();
            Type tInfo = instance.GetType();
            // Run (System_Linq_Extensions) enumerates straight away, so all properties
            // are set before the instance is returned.
            element.Attributes()
                .Run(a =>
                {
                    PropertyInfo pInfo = tInfo.GetProperty(a.Name.ToString());
                    if (pInfo == null)
                        throw new SerializationException($"Type [{tInfo.FullName}] has no property named [{a.Name}]");
                    // Convert.ChangeType parses the attribute text and throws for types it cannot
                    // convert to, such as nullable or enum properties.
                    pInfo.SetValue(instance, Convert.ChangeType(a.Value, pInfo.PropertyType), null);
                });
            return instance;
        }
    }
}
