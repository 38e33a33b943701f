using System;
using System.Collections.Generic;

namespace System.Linq
{
    public static class System_Linq_Extensions
    {
        /// <summary>
        /// Runs eagerly and stops at the first exception thrown by action.
        /// </summary>
        public static void Run<T>(this IEnumerable<T> @this, Action<T> action)
        {
            foreach (var e in @this)
            {
                action(e);
            }
        }

        /// <summary>
        /// Lazy: action runs for each element as the result is enumerated, and the elements pass on unchanged.
        /// </summary>
        public static IEnumerable<T> Do<T>(this IEnumerable<T> @this, Action<T> action)
        {
            foreach (var e in @this)
            {
                action(e);
                yield return e;
            }
        }

        /// <summary>
        /// Enumerates only for side effects of the sequence itself, such as a lazy Select; the
        /// elements are discarded.
        /// </summary>
        public static void Run<T>(this IEnumerable<T> @this)
        {
            foreach (var e in @this)
            {
            }
        }
    }
}
