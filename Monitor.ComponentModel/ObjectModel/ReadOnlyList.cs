/*
 * Returns the runtime's shared empty array for T, typed as IReadOnlyList<T>, so no allocation
 * happens per call.
 */
using System.Collections.Generic;

namespace Monitor.ComponentModel.ObjectModel
{
    public static class ReadOnlyList
    {
        public static IReadOnlyList<T> Empty<T>() => System.Array.Empty<T>();
    }
}
