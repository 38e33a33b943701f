using System;

namespace Monitor.ComponentModel.ObjectModel
{
    /// <summary>
    /// Account raises this with exactly one flag set: above from Deposit, below from Withdraw.
    /// </summary>
    public class AccountLimitReachedEventArgs : EventArgs
    {
        /// <summary>
        /// Indicates if the limit MaxLimit has been reached.
        /// </summary>
        public bool AboveLimitReached { get; private set; }
        /// <summary>
        /// Indicates if the limit MinLimit has been reached.
        /// </summary>
        public bool BelowLimitReached { get; private set; }

        public AccountLimitReachedEventArgs(bool above, bool below)
        {
            AboveLimitReached = above;
            BelowLimitReached = below;
        }
    }
}
