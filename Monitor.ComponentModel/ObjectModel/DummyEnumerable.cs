/*
 * An always-empty non-generic enumerable: every instance hands out one shared, stateless
 * enumerator whose MoveNext returns false, so no enumerator is allocated per call and Current
 * stays null.
 */
using System.Collections;

namespace Monitor.ComponentModel.ObjectModel
{
    public class DummyEnumerable : IEnumerable
    {
        private static readonly Enumerator s_enumerator = new Enumerator();

        public static IEnumerable Instance { get; } = new DummyEnumerable();

        public IEnumerator GetEnumerator()
        {
            return s_enumerator;
        }

        private class Enumerator : IEnumerator
        {
            public bool MoveNext()
            {
                return false;
            }

            public void Reset()
            {
            }
            
            public object Current { get; }
        }
    }
}
