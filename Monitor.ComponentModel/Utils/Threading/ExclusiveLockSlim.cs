using System;
using System.Threading;

namespace Monitor.ComponentModel.Utils.Threading
{
    /// <summary>
    /// A simple lock that allows only one thread to hold the lock at any one time. 
    /// Best used for a lightweight lock that is the place where a lot of processing takes place.
    /// SemaphoreSlim only holds the lock for a very short time.
    /// using(lock.EnterLock()) { // do lots of fancy stuff here }
    /// </summary>
    public class ExclusiveLockSlim
    {
        /// <summary>
        /// The semaphore.
        /// </summary>
        private readonly SemaphoreSlim semaphore;

        /// <summary>
        /// Initializes a new instance of the <see cref="ExclusiveLockSlim"/> class.
        /// </summary>
        public ExclusiveLockSlim()
        {
            // Initial and maximum count are both 1, so only one holder at a time. A Release beyond
            // that throws SemaphoreFullException.
            semaphore = new SemaphoreSlim(1, 1);
        }

        /// <summary>
        /// Enters the lock.
        /// </summary>
        /// <returns>A releaser.</returns>
        public IDisposable EnterLock()
        {
            // Waits with no timeout or cancellation. The lock is not re-entrant, so a thread
            // entering twice blocks forever.
            this.semaphore.Wait();
            return new LockReleaser(this.semaphore);
        }

        /// <summary>
        /// Releases the lock when disposed.
        /// </summary>
        private class LockReleaser : IDisposable
        {
            /// <summary>
            /// The lock to release
            /// </summary>
            private readonly SemaphoreSlim semaphoreSlim;

            /// <summary>
            /// Initializes a new instance of the <see cref="LockReleaser" /> class.
            /// </summary>
            /// <param name="semaphoreSlim">The lock.</param>
            public LockReleaser(SemaphoreSlim semaphoreSlim)
            {
                this.semaphoreSlim = semaphoreSlim;
            }

            /// <summary>
            /// Finalizes an instance of the <see cref="LockReleaser"/> class.
            /// </summary>
            ~LockReleaser()
            {
                // A releaser that is never disposed releases the lock only when the GC finalizes
                // it, at an unpredictable time.
                Dispose(false);
            }

            /// <summary>
            /// Releases the lock.
            /// </summary>
            public void Dispose()
            {
                Dispose(true);
            }

            /// <summary>
            /// Does the actual releasing.
            /// </summary>
            /// <param name="disposing">if set to <c>true</c> [disposing].</param>
            private void Dispose(bool disposing)
            {
                // Each call releases once, so dispose a releaser exactly once. A second Release on
                // a free semaphore throws.
                this.semaphoreSlim.Release();
                if (disposing)
                {
                    // Stops the finalizer from releasing a second time after an explicit Dispose.
                    GC.SuppressFinalize(this);
                }
            }
        }
    }
}
