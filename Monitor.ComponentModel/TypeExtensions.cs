/*
 * Reflection helpers that find properties on interfaces as well as classes by gathering a type and
 * its interfaces into one property sequence.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Monitor.ComponentModel
{
    public static class TypeExtensions
    {
        public static PropertyInfo GetPropertyAllInterface(this System.Type type, string name)
        {
            if (!type.IsInterface)
            {
                // For non-interface types, GetProperty with FlattenHierarchy finds inherited
                // public instance properties, and throws AmbiguousMatchException if several share
                // the name.
                return type.GetProperty(name, BindingFlags.FlattenHierarchy | BindingFlags.Instance | BindingFlags.Public);
            }

            // GetProperty on an interface does not search its base interfaces, so the flattened
            // list is scanned. The first name match wins, with the type's own properties first.
            return type.GetFlattenedProperties().FirstOrDefault(p => p.Name == name);
        }

        public static IEnumerable<System.Type> GetAllInterfaces(this System.Type type)
        {
            // The set removes interfaces that are reached through more than one path.
            HashSet<System.Type> allTypes = new HashSet<System.Type>();

            foreach (System.Type current in type.GetInterfaces())
            {
                allTypes.Add(current);

                foreach (System.Type inner in current.GetAllInterfaces())
                {
                    allTypes.Add(inner);
                }
            }

            return allTypes;
        }

        public static IEnumerable<PropertyInfo> GetFlattenedProperties(this System.Type type)
        {
            var interfaces = type.GetAllInterfaces();
            var allTypes = Enumerable.Concat(new[] { type }, interfaces);

            return allTypes.SelectMany(t => t.GetProperties());
        }
    }
}
