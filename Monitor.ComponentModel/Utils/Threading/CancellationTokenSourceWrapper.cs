using System.Threading;

namespace Monitor.ComponentModel.Utils.Threading
{
    /// <summary>
    /// Wraps a <see cref="CancellationTokenSource"/>
    /// </summary>
    public class CancellationTokenSourceWrapper : ICancellationTokenSource
    {
        /// <summary>
        /// Gets the cancellation token.
        /// </summary>
        public CancellationToken Token { get { return Subject.Token; } }

        /// <summary>
        /// Gets the subject.
        /// </summary>
        public CancellationTokenSource Subject { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="CancellationTokenSourceWrapper"/> class.
        /// </summary>
        /// <param name="subject">The subject.</param>
        public CancellationTokenSourceWrapper(CancellationTokenSource subject)
        {
            // The source is wrapped, not copied; Dispose and Cancel act on this same instance.
            Subject = subject;
        }

        public void Cancel()
        {
            // Throws ObjectDisposedException once the source has been disposed.
            Subject.Cancel();
        }

        public void Dispose()
        {
            Subject.Dispose();
        }
    }
}
