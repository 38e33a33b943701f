/*
 * Keeps a running balance of a comparable type T and changes it only through injected arithmetic
 * operations, so the same class serves any numeric-like type. Deposit and Withdraw both compute
 * the new balance, store it, and then raise BalanceChanged with the balance before, the balance
 * after and the signed change, but only when the new value compares unequal to the old one.
 */
using System;

namespace Monitor.ComponentModel.ObjectModel
{
    /// <summary>
    /// Represents a generic account implementing the IAccount<T> interface. The account has 
    /// no limits for depositing and withdrawing, so the ILimitedAccountSnapshot<T> is not 
    /// implemented. Use LimitedAccount to work with an account with limits.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class Account<T> : IAccount<T> where T : IComparable<T>
    {
        private readonly IBasicArithmeticOperations<T> operators;
        private T balance;

        /// <summary>
        /// Starts from default(T), for example 0 for numeric types.
        /// </summary>
        public Account(IBasicArithmeticOperations<T> operators)
            : this(default(T), operators)
        {
        }

        public Account(T initialBalance, IBasicArithmeticOperations<T> operators)
        {
            this.balance = initialBalance;
            this.operators = operators;
        }

        /// <summary>
        /// Replaces the balance directly, bypassing the operators and raising no BalanceChanged
        /// event.
        /// </summary>
        protected void SetBalance(T newBalance)
        {
            this.balance = newBalance;
        }

        #region IAccount<T> Members

        public void Deposit(T amount)
        {
            T balanceBefore = balance;
            T afterDeposit = operators.Add(balanceBefore, amount);
            // The change is derived as after minus before, not copied from amount, so it reflects
            // what the operators produced; e.g. balance 10, deposit 5 gives 15 and change 5.
            T change = operators.Subtract(afterDeposit, balanceBefore);

            balance = afterDeposit;

            // When the result compares equal to the old balance, such as with a zero amount, no
            // event fires; the field is updated first so handlers reading Balance see the new
            // value.
            if (balanceBefore.CompareTo(afterDeposit) != 0 && BalanceChanged != null)
            {
                BalanceChanged(this, new AccountBalanceChangedEventArgs<T>(balanceBefore, afterDeposit, change));
            }
        }

        public void Withdraw(T amount)
        {
            T balanceBefore = balance;
            T afterWithdraw = operators.Subtract(balanceBefore, amount);
            // After minus before makes the change negative on withdrawal: balance 10, withdraw 3
            // gives 7 and change -3 for a signed T.
            T change = operators.Subtract(afterWithdraw, balanceBefore);

            balance = afterWithdraw;

            if (balanceBefore.CompareTo(afterWithdraw) != 0 && BalanceChanged != null)
            {
                BalanceChanged(this, new AccountBalanceChangedEventArgs<T>(balanceBefore, afterWithdraw, change));
            }
        }

        public T Balance
        {
            get { return balance; }
        }

        #endregion

        #region IAccountSnapshot<T> Members

        public event EventHandler<AccountBalanceChangedEventArgs<T>> BalanceChanged;

        #endregion
    }
}
