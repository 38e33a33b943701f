/*
 * Holds small reflection helpers shared by the serializer.
 */
using System;
using System.Reflection;

namespace Monitor.Serialization.Tolerant
{
    internal static class Helper
    {
        /// <summary>
        /// Treats every non-field member as a property, so any other member kind makes the cast
        /// throw.
        /// </summary>
        public static Type GetFieldOrPropertyType(this MemberInfo member)
        {
            if (member.MemberType == MemberTypes.Field) { return ((FieldInfo)member).FieldType; }
            return ((PropertyInfo)member).PropertyType;
        }

        public static DateTime Epoch = new DateTime(2024, 1, 1, 0, 0, 0, DateTimeKind.Utc);
    }
}
