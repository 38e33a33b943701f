/*
 * Captures an account's balance once at construction; later deposits or withdrawals do not change
 * it.
 */
using System;

namespace Monitor.ComponentModel.ObjectModel
{
    public class AccountSnapshot<T> where T : IComparable<T>
    {
        public AccountSnapshot(IAccount<T> account)
        {
            Balance = account.Balance;
        }

        public T Balance { get; private set; }
    }
}
