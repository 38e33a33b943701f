/*
 * Builds an ActionScopeLight from the matching enter and exit methods of a ReaderWriterLockSlim,
 * for read access or write access, and returns it as IDisposable.
 */
using System;
using Monitor.ComponentModel.ObjectModel;

namespace System.Threading
{
    public static class ReadWriterLockExtensions
    {
        public static IDisposable ReadScope(this ReaderWriterLockSlim rwLock)
        {
            return new ActionScopeLight(rwLock.EnterReadLock, rwLock.ExitReadLock);
        }

        public static IDisposable WriteScope(this ReaderWriterLockSlim rwLock)
        {
            return new ActionScopeLight(rwLock.EnterWriteLock, rwLock.ExitWriteLock);
        }
    }
}
