/*
 * Shared IDisposable whose Dispose does nothing, created once in the static constructor and
 * exposed as Instance.
 */
using System;

namespace Monitor.ComponentModel
{
    public class DummyDisposable : IDisposable
    {
        public static IDisposable Instance { get; }

        static DummyDisposable()
        {
            Instance = new DummyDisposable();
        }

        public void Dispose()
        {

        }
    }
}
