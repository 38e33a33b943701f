using System;

namespace Monitor.ComponentModel.ObjectModel
{
    /// <summary>
    /// An account with a lower and an upper limit; BalanceLimitReached tells when a change ends at a limit.
    /// </summary>
    public interface ILimitedAccount<T> : IAccount<T>, ILimitedAccountSnapshot<T> where T : IComparable<T>
    {
        event EventHandler<AccountLimitReachedEventArgs> BalanceLimitReached;

        new T Balance { get; }

        new T MinLimit { get; set; }

        new T MaxLimit { get; set; }
    }
}
