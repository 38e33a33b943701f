/*
 * Wraps a callback as a transactional action whose Commit does nothing and whose Rollback runs the
 * callback, so custom undo logic can join a transaction.
 */
using Monitor.Installer.Framework.General;
using System;
using System.Net.NetworkInformation;

namespace Monitor.Installer.Framework.PackageManagement
{
    internal class PackageLogicRollbackAction : ITransactionalAction
    {
        private readonly Action callback;

        public PackageLogicRollbackAction(Action callback)
        {
            this.callback = callback;
        }

        /// <summary>
        /// Commits this code
        /// </summary>
        public void Commit() { }

        /// <summary>
        /// Inverses this code
        /// </summary>
        public void Rollback()
        {
            // Runs the callback on each Rollback call.
            callback.Invoke();
        }
    }
}
