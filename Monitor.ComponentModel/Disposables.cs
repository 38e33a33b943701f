/*
 * Disposes a sequence of IDisposable items as one unit, logging each failure instead of stopping.
 */
using System;
using System.Collections.Generic;
using Microsoft.Extensions.Logging;

namespace Monitor.ComponentModel
{
    public class Disposables : IDisposable
    {
        private readonly IEnumerable<IDisposable> disposables;

        public Disposables(IEnumerable<IDisposable> disposables)
        {
            this.disposables = disposables;
        }

        public void Dispose()
        {
            // The sequence is enumerated only here, so a lazy query runs at disposal time. An item
            // that throws, or a null item that raises NullReferenceException, is logged and the
            // loop moves on.
            foreach (var disposable in disposables)
            {
                try
                {
                    disposable.Dispose();
                }
                catch (Exception exc)
                {
                    LogManager.GetLogger<Disposable>().LogError(exc, "Failed to dispose {item}", disposable);
                }
            }
        }
    }
}
