/*
 * Binds arguments to a delegate, giving a callback that Invoke runs later.
 */
using System;

namespace Monitor.ComponentModel.ObjectModel
{
    public interface IGenericCallbackFactory
    {
        IGenericCallback CreateInstance<T>(T argument, Action<T> callback);

        IGenericCallback CreateInstance<T1, T2>(T1 arg1, T2 arg2, Action<T1, T2> callback);

        IGenericCallback CreateInstance<T1, T2, T3>(T1 arg1, T2 arg2, T3 arg3, Action<T1, T2, T3> callback);

        /// <summary>
        /// T4 is the Func's return type, not a fourth argument; the void Invoke cannot return it.
        /// </summary>
        IGenericCallback CreateInstance<T1, T2, T3, T4>(T1 arg1, T2 arg2, T3 arg3, Func<T1, T2, T3, T4> callback);
    }
}
