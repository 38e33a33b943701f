/*
 * Adds Snapshot to limited accounts, copying balance, limits and limit flags into an immutable
 * snapshot.
 */
using System;

namespace Monitor.ComponentModel.ObjectModel
{
    public static class ILimitedAccount_Extensions
    {
        public static ILimitedAccountSnapshot<T> Snapshot<T>(this ILimitedAccount<T> @this) where T : IComparable<T>
        {
            return new LimitedAccountSnapshot<T>(@this);
        }
    }
}
