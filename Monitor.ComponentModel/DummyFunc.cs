/*
 * Cached identity delegate, one for each closed type T.
 */
using System;

namespace Monitor.ComponentModel
{
    public static class DummyFunc<T>
    {
        public static readonly Func<T, T> Instance = x => x;
    }
}
