namespace Monitor.ComponentModel
{
    ///<summary>
    /// Interface definition for a lock manager object
    ///</summary>
    public interface ILockManager
    {
        ///<summary>
        /// Locks the specified lock object.
        ///</summary>
        ///<param name="lockObject">The lock object.</param>
        ///<returns>An <see cref="IDisposable"/> that will release the lock when 
        /// it is disposed.</returns>
        IDisposable Lock(object lockObject);
    }
}
