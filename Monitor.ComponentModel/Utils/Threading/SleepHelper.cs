using System.Diagnostics.CodeAnalysis;
using System.Threading;

namespace Monitor.ComponentModel.Utils.Threading
{
    /// <summary>
    /// Mockable helpers for sleeping with wrappers for static methods.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class SleepHelper : ISleepHelper
    {
        /// <summary>
        /// Suspends the current thread for the specified amount of time.
        /// </summary>
        /// <param name="millisecondsTimeout">The number of milliseconds for which the thread is suspended. If the value of the <paramref name="millisecondsTimeout" /> argument is zero, the thread relinquishes the remainder of its time slice to any thread of equal priority that is ready to run. If there are no other threads of equal priority that are ready to run, execution of the current thread is not suspended.</param>
        public void Sleep(int millisecondsTimeout)
        {
            Thread.Sleep(millisecondsTimeout);
        }
    }
}
