using Monitor.ComponentModel.SystemExtensions;
using System;

namespace Monitor.ComponentModel.ObjectModel
{
    /// <summary>
    /// Monitor.ComponentModel.ObjectModel.AggregateDisposable allows to wrap several IDisposable instances and dispose them altogether. 
    /// </summary>
    public class AggregateDisposable : IDisposable
    {
        /// <summary>
        /// Set to null after Dispose, which drops the references to the wrapped instances.
        /// </summary>
        private IDisposable[] disposables;

        public AggregateDisposable(params IDisposable[] disposables)
        {
            this.disposables = disposables;
        }

        public void Dispose()
        {
            // The array is disposed as a whole through the SystemExtensions Dispose extension.
            this.disposables.Dispose();
            this.disposables = null;
        }
    }
}
