/*
 * Packages arguments together with the delegate that receives them, and returns each pairing
 * through the common IGenericCallback interface so callbacks of different arities can be held
 * alike.
 */
using System;

namespace Monitor.ComponentModel.ObjectModel
{
    public class GenericCallbackFactory : IGenericCallbackFactory
    {
        public IGenericCallback CreateInstance<T>(T argument, Action<T> callback)
        {
            return new GenericCallback<T>(
                argument,
                callback);
        }

        public IGenericCallback CreateInstance<T1, T2>(T1 arg1, T2 arg2, Action<T1, T2> callback)
        {
            return new GenericCallback<T1, T2>(
                arg1,
                arg2,
                callback);
        }

        public IGenericCallback CreateInstance<T1, T2, T3>(T1 arg1, T2 arg2, T3 arg3, Action<T1, T2, T3> callback)
        {
            return new GenericCallback<T1, T2, T3>(
                arg1,
                arg2,
                arg3,
                callback);
        }

        /// <summary>
        /// Unlike the other overloads, this one takes three arguments and a Func, so T4 is the
        /// callback's result type rather than a fourth argument.
        /// </summary>
        public IGenericCallback CreateInstance<T1, T2, T3, T4>(T1 arg1, T2 arg2, T3 arg3, Func<T1, T2, T3, T4> callback)
        {
            return new GenericCallback<T1, T2, T3, T4>(
                arg1,
                arg2,
                arg3,
                callback);
        }
    }
}
