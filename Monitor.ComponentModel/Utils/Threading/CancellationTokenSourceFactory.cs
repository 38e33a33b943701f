/*
 * Creates wrapped cancellation sources. One kind is linked to an existing token, so cancelling
 * that token also cancels the new source; the other cancels itself once the given time span has
 * elapsed.
 */
using System;
using System.Threading;

namespace Monitor.ComponentModel.Utils.Threading
{
    public class CancellationTokenSourceFactory : ICancellationTokenSourceFactory
    {
        public ICancellationTokenSource CreateInstance(CancellationToken token)
        {
            return new CancellationTokenSourceWrapper(CancellationTokenSource.CreateLinkedTokenSource(token));
        }

        public ICancellationTokenSource CreateInstance(TimeSpan timeSpan)
        {
            return new CancellationTokenSourceWrapper(new CancellationTokenSource(timeSpan));
        }
    }
}
