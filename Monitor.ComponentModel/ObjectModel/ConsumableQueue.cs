/*
 * A thread-safe queue whose enumeration consumes it: each MoveNext dequeues one item, so
 * enumerating removes what it yields, and a second pass sees only items enqueued since.
 */
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;

namespace Monitor.ComponentModel.ObjectModel
{
    public class ConsumableQueue<T>
        : IEnumerable<T>
    {
        public ConsumableQueue()
        {
            subject = new ConcurrentQueue<T>();
        }

        private class Enumerator
            : IEnumerator<T>
        {
            private T current;
            private readonly ConcurrentQueue<T> queue;

            public T Current
            {
                get { return current; }
            }

            object IEnumerator.Current
            {
                get { return current; }
            }

            public Enumerator(ConcurrentQueue<T> queue)
            {
                this.queue = queue;
            }

            public void Dispose()
            {
            }

            /// <summary>
            /// Enumeration stops as soon as the queue is empty; an item enqueued afterwards is
            /// yielded only by a later MoveNext or a new enumeration.
            /// </summary>
            public bool MoveNext()
            {
                return queue.TryDequeue(out current);
            }

            /// <summary>
            /// Does nothing, because consumed items are gone and cannot be replayed.
            /// </summary>
            public void Reset()
            {
            }
        }

        public void Enqueue(T item)
        {
            subject.Enqueue(item);
        }

        readonly ConcurrentQueue<T> subject;

        public IEnumerator<T> GetEnumerator()
        {
            return new Enumerator(subject);
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
