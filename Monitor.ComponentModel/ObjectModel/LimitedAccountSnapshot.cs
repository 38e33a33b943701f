/*
 * Freezes a limited account's state at one moment: the base constructor copies the balance and
 * this constructor copies the four limit flags and both limits into private-set properties, so the
 * snapshot never changes afterwards.
 */
using System;

namespace Monitor.ComponentModel.ObjectModel
{
    internal class LimitedAccountSnapshot<T> : AccountSnapshot<T>, ILimitedAccountSnapshot<T> where T : IComparable<T>
    {
        public LimitedAccountSnapshot(ILimitedAccount<T> account) : base(account)
        {
            // The flags are copied as the account evaluated them, e.g. balance 100 with max limit
            // 100 gives AboveReached true but AbovePassed false.
            IsLimitAboveReached = account.IsLimitAboveReached;
            IsLimitBelowReached = account.IsLimitBelowReached;

            IsLimitAbovePassed = account.IsLimitAbovePassed;
            IsLimitBelowPassed = account.IsLimitBelowPassed;

            MinLimit = account.MinLimit;
            MaxLimit = account.MaxLimit;
        }

        public bool IsLimitAboveReached { get; private set; }
        public bool IsLimitBelowReached { get; private set; }

        public bool IsLimitAbovePassed { get; private set; }
        public bool IsLimitBelowPassed { get; private set; }

        public T MinLimit { get; private set; }
        public T MaxLimit { get; private set; }
    }
}
