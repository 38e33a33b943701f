using System;

namespace Monitor.ComponentModel.ObjectModel
{
    /// <summary>
    /// The balance of a limited account and where it stands against the limits.
    /// </summary>
    public interface ILimitedAccountSnapshot<T> where T : IComparable<T>
    {
        T Balance { get; }

        bool IsLimitAboveReached { get; }
        bool IsLimitBelowReached { get; }

        bool IsLimitAbovePassed { get; }
        bool IsLimitBelowPassed { get; }

        T MinLimit { get; }
        T MaxLimit { get; }
    }
}
