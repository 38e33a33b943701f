/*
 * Runs one action on queued items one at a time on a background thread, in enqueue order. Post
 * enqueues and, under a lock on the queue, starts a worker thread only if none is flagged as
 * running; Run drains the queue and, in its finally block, clears the flag and starts a new worker
 * if items arrived in the meantime. Wait and the synchronous Post overload spin until the queue is
 * empty, which means every item has been taken, not that the action has finished on it.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace Monitor.ComponentModel.ObjectModel
{
    /// <summary>
    /// Mimicks the System.Threading.Tasks.Dataflow::ActionBlock<T> class which we cannot use (.NET 4.5).
    /// Smth similar could be created with TPL as well as with Parallel LINQ, but for now this plan works too.
    /// <typeparam name="T">T</typeparam>
    /// </summary>
    public class ActionBlock<T>
    {
        private readonly System.Action<T> action;
        private readonly ConcurrentQueue<T> tasks = new ConcurrentQueue<T>();

        /// <summary>
        /// Read and set under the lock on tasks, so Post starts a new worker only when none is
        /// flagged as running.
        /// </summary>
        private bool threadRunning = false;

        public ActionBlock(System.Action<T> action)
        {
            this.action = action;
        }

        public bool HasPendingTasks { get { return !tasks.IsEmpty; } }

        public void Post(T task)
        {
            tasks.Enqueue(task);
            // The item is enqueued before the lock, so a worker that is just finishing either
            // takes it in its drain loop or sees it in its finally block and restarts.
            lock (tasks)
            {
                if (!threadRunning)
                {
                    threadRunning = true;
                    new Thread(Run).Start();
                }
            }
        }

        public void Post(bool allowAsync, T t)
        {
            if (allowAsync)
            {
                this.Post(t);
            }
            else
            {
                // Spins until queued items have been dequeued, then runs the action on the calling
                // thread, after the earlier items were taken.
                while (HasPendingTasks)
                {
                    Thread.Sleep(0);
                }

                action(t);
            }
        }

        private void Run()
        {
            try
            {
                threadRunning = true;

                while (HasPendingTasks)
                {
                    T val;
                    if (tasks.TryDequeue(out val))
                    {
                        action(val);
                    }
                }
            }
            finally
            {
                // Rechecking under the same lock as Post covers an item enqueued after the loop
                // ended while Post still saw the flag set and so started no thread.
                lock (tasks)
                {
                    threadRunning = false;
                    if (HasPendingTasks)
                    {
                        threadRunning = true;
                        new Thread(Run).Start();
                    }
                }
            }
        }

        /// <summary>
        /// Waits until all pending tasks have been taken from the queue.
        /// </summary>
        public void Wait()
        {
            while (HasPendingTasks)
            {
                Thread.Sleep(0);
            }
        }

        /// <summary>
        /// Drops queued items without running the action; an item the worker has already dequeued
        /// still runs.
        /// </summary>
        public void AbortPendingTasks()
        {
            while (HasPendingTasks)
            {
                T val;
                tasks.TryDequeue(out val);
            }
        }
    }


    public static class ActionBlockExtensions
    {
        public static void Post<T>(this ActionBlock<T> @this, IEnumerable<T> tasks)
        {
            tasks.Do(@this.Post).Run();
        }
    }
}
