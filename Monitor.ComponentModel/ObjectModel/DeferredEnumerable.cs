/*
 * Defers producing a sequence until it is enumerated; each GetEnumerator calls the factory again,
 * so every enumeration may see a fresh sequence and pays the factory's cost anew.
 */
using System.Collections;
using System.Collections.Generic;

namespace Monitor.ComponentModel.ObjectModel
{
    public class DeferredEnumerable<T>: IEnumerable<T>
    {
        private readonly System.Func<IEnumerable<T>> value;

        public DeferredEnumerable(System.Func<IEnumerable<T>> value)
        {
            this.value = value;
        }

        public IEnumerator<T> GetEnumerator()
        {
            return value().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
