using System;
using System.Collections;

namespace Monitor.ComponentModel.SystemExtensions
{
    public static class System_Type_Extensions
    {
        /// <summary>
        /// The T of a Nullable&lt;T&gt;; any other type is returned as it is.
        /// </summary>
        public static Type GetUnderlyingType(this Type type)
        {
            return Nullable.GetUnderlyingType(type) ?? type;
        }

        public static bool IsNullable(this Type type)
        {
            return Nullable.GetUnderlyingType(type) != null;
        }

        public static bool IsEnumerable(this Type type)
        {
            return typeof(IEnumerable).IsAssignableFrom(type);
        }
    }
}
