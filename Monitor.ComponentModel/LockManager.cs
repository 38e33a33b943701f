/*
 * Gives each lock key its own one-slot SemaphoreSlim, created on first use. Lock hands out a scope
 * that waits synchronously when it is created and releases when it is disposed. Keys match by
 * Equals, and their semaphores are never removed.
 */
using System;
using System.Collections.Concurrent;
using System.Threading;

namespace Monitor.ComponentModel
{
    public class LockManager : ILockManager
    {
        private readonly ConcurrentDictionary<object, SemaphoreSlim> semaphores;

        public LockManager()
        {
            semaphores = new ConcurrentDictionary<object, SemaphoreSlim>();
        }

        public IDisposable Lock(object lockObject)
        {
            return new LockScope(GetSemaphore(lockObject));
        }

        public SemaphoreSlim GetSemaphore(object lockObject)
        {
            return semaphores.GetOrAdd(lockObject, (o) => new SemaphoreSlim(1, 1));
        }

        private class LockScope : IDisposable
        {
            private readonly SemaphoreSlim semaphore;

            public LockScope(SemaphoreSlim semaphore)
            {
                this.semaphore = semaphore;
                // The semaphore has no owner. Locking the same key again before disposing the
                // first scope blocks, even on the same thread, and disposing a scope twice throws
                // SemaphoreFullException.
                this.semaphore.Wait();
            }

            public void Dispose()
            {
                semaphore.Release();
            }
        }
    }
}
