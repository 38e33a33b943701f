using System;
using System.Collections.Generic;
using System.Linq;

namespace Monitor.ComponentModel.SystemExtensions
{
    public static class System_String_Extensions
    {
        /// <summary>
        /// Cuts the string off where the given text first occurs; a string without it, or null, is returned as it is.
        /// </summary>
        public static string Truncate(this string @this, string from)
        {
            if (@this == null)
            {
                return null;
            }

            var index = @this.IndexOf(from, StringComparison.Ordinal);
            return index < 0 ? @this : @this.Substring(0, index);
        }

        /// <summary>
        /// The characters joined into one string.
        /// </summary>
        public static string AsString(this IEnumerable<char> @this)
        {
            return new string(@this.ToArray());
        }
    }
}
