using System;

namespace Monitor.ComponentModel.ObjectModel
{
    /// <summary>
    /// Represents a generic account with limits, implementing the ILimitedAccount<T> interface
    /// that's capable of creating its own snapshots. Extends functionality of Account<T> class 
    /// by providing limit flags.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class LimitedAccount<T> : ILimitedAccount<T> where T : IComparable<T>
    {
        /// <summary>
        /// Balance and BalanceChanged come from this inner account; the limits exist only in this
        /// wrapper.
        /// </summary>
        private readonly IAccount<T> decoratedAccount;
        private T minLimit;
        private T maxLimit;

        public LimitedAccount(IBasicArithmeticOperations<T> arithmeticOperations)
            : this(default(T), arithmeticOperations)
        {
        }

        public LimitedAccount(T initialBalance, IBasicArithmeticOperations<T> arithmeticOperations)
            : this(new Account<T>(initialBalance, arithmeticOperations))
        {
        }

        public LimitedAccount(IAccount<T> decoratedAccount)
        {
            this.decoratedAccount = decoratedAccount;
            // With numeric T both limits start at zero. A zero balance then counts as reached both
            // above and below until the limits are set.
            this.minLimit = default(T);
            this.maxLimit = default(T);
        }

        #region ILimitedAccount<T> Members

        /// <summary>
        /// Fires when the balance reaches the upper limit after Deposit() or reaches the lower limit
        /// after Withdraw().
        /// </summary>
        public event EventHandler<AccountLimitReachedEventArgs> BalanceLimitReached;

        #endregion

        #region ILimitedAccountSnapshot<T> Members

        public bool IsLimitAboveReached
        {
            get
            {
                // Reached is inclusive and Passed is strict. With MaxLimit 100, a balance of 100
                // is reached but not passed; 101 is both.
                if (maxLimit.CompareTo(Balance) <= 0)
                {
                    return true;
                }
                return false;
            }
        }

        public bool IsLimitBelowReached
        {
            get
            {
                // With MinLimit 0, a balance of 0 is reached but not passed; -1 is both.
                if (Balance.CompareTo(minLimit) <= 0)
                {
                    return true;
                }
                return false;
            }
        }

        public bool IsLimitAbovePassed
        {
            get
            {
                if (maxLimit.CompareTo(Balance) < 0)
                {
                    return true;
                }
                return false;
            }
        }

        public bool IsLimitBelowPassed
        {
            get
            {
                if (Balance.CompareTo(minLimit) < 0)
                {
                    return true;
                }
                return false;
            }
        }

        public T MinLimit
        {
            get
            {
                return minLimit;
            }
            set
            {
                // Limits are only compared, never enforced. Nothing checks that MinLimit is not
                // above MaxLimit, and Deposit and Withdraw apply any amount.
                minLimit = value;
            }
        }

        public T MaxLimit
        {
            get
            {
                return maxLimit;
            }
            set
            {
                maxLimit = value;
            }
        }

        /// <summary>
        /// Deposits the specified amount to account.
        /// </summary>
        /// <param name="amount">Amount to deposit.</param>
        public void Deposit(T amount)
        {
            decoratedAccount.Deposit(amount);
            // Checked after every deposit. The event fires each time the balance ends at or above
            // MaxLimit, not only when it first crosses.
            if ((IsLimitAboveReached) && (BalanceLimitReached != null))
            {
                BalanceLimitReached(this, new AccountLimitReachedEventArgs(true, false));
            }
        }


        /// <summary>
        /// Withdraws the specified amount from account.
        /// </summary>
        /// <param name="amount">Amount to withdraw.</param>
        public void Withdraw(T amount)
        {
            decoratedAccount.Withdraw(amount);
            // Only the lower limit is checked after a withdrawal, and only the upper one after a
            // deposit.
            if ((IsLimitBelowReached) && (BalanceLimitReached != null))
            {
                BalanceLimitReached(this, new AccountLimitReachedEventArgs(false, true));
            }
        }

        #endregion

        #region IAccountSnapshot<T> Members

        /// <summary>
        /// Fires when the balance changes.
        /// </summary>
        public event EventHandler<AccountBalanceChangedEventArgs<T>> BalanceChanged
        {
            // Handlers attach to the inner account, so the sender is that account, not this
            // wrapper. It fires before BalanceLimitReached.
            add { decoratedAccount.BalanceChanged += value; }
            remove { decoratedAccount.BalanceChanged -= value; }
        }

        public T Balance
        { get { return decoratedAccount.Balance; } }

        #endregion
    }
}
