using System;
using System.Collections.Generic;
using static Monitor.ComponentModel.SystemExtensions.System_Collections_Generic_IEnumerable_of_T_Extensions;

namespace Monitor.ComponentModel
{
    /// <summary>
    /// Hanterare av objekt i en begränsat livscykeln. 
    /// Ett objekt i en begränsad livscykeln är ett objekt som definierar att det skall manuellt frisläppas
    /// </summary>
    public class LifetimeManager : ILifetimeManager
    {
        /// <summary>
        /// A set, so registering the same instance twice keeps one entry.
        /// </summary>
        public HashSet<IDisposable> Disposables { get; }

        public LifetimeManager()
        {
            Disposables = new HashSet<IDisposable>();
        }

        public void Dispose()
        {
            // Hands the registered objects to the IEnumerable Dispose extension. The set itself is
            // not cleared here.
            Disposables.Dispose();
        }

        public void Register(IDisposable disposable)
        {
            Disposables.Add(disposable);
        }

        public void Unregister(IDisposable disposable)
        {
            // Removal does not dispose the object, so ownership returns to the caller.
            Disposables.Remove(disposable);
        }
    }
}
