using System;

namespace Monitor.ComponentModel.ObjectModel
{
    /// <summary>
    /// A balance that deposits and withdrawals change; BalanceChanged tells of every change.
    /// </summary>
    public interface IAccount<T> where T : IComparable<T>
    {
        void Deposit(T amount);

        void Withdraw(T amount);

        T Balance { get; }

        event EventHandler<AccountBalanceChangedEventArgs<T>> BalanceChanged;
    }
}
