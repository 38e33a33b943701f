/*
 * Carries the balance before and after a change plus the change itself; all three are set once in
 * the constructor and read-only afterwards.
 */
using System;

namespace Monitor.ComponentModel.ObjectModel
{
    public class AccountBalanceChangedEventArgs<T> : EventArgs
    {
        public T BalanceBefore { get; private set; }
        public T BalanceAfter { get; private set; }
        public T BalanceChange { get; private set; }

        public AccountBalanceChangedEventArgs(T before, T after, T change)
        {
            BalanceBefore = before;
            BalanceAfter = after;
            BalanceChange = change;
        }
    }
}
