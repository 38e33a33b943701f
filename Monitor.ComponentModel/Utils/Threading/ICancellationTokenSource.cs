using System;
using System.Threading;

namespace Monitor.ComponentModel.Utils.Threading
{
    /// <summary>
    /// Wraps a token source so that timeouts and cancellation can be driven in tests.
    /// </summary>
    public interface ICancellationTokenSource : IDisposable
    {
        CancellationToken Token { get; }
        void Cancel();
    }
    public interface ICancellationTokenSourceFactory
    {
        /// <summary>
        /// Creates a new ICancellationTokenSource using the given timespan.
        /// The source will return a cancelled (i.e. canceled) token if not disposed before the timeout.
        /// </summary>
        /// <param name="timeSpan">The period before the token source is cancelled.</param>
        /// <returns>A new ICancellationTokenSource that is canceled after the given time span, 
        /// or gets canceled if cancellation of a parent token occurs before expiration of the span.</returns>
        ICancellationTokenSource CreateInstance(TimeSpan timeSpan);

        /// <summary>
        /// Takes an outer token; as noted above, its cancellation also cancels this source.
        /// </summary>
        ICancellationTokenSource CreateInstance(CancellationToken token);
    }
}
