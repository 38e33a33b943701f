/*
 * Binds a delegate to its arguments up front so it can be run later through the parameterless
 * Invoke of IGenericCallback. Each arity stores its arguments in readonly fields at construction
 * and passes exactly those on Invoke, so the callback sees the values as they were when it was
 * built.
 */
using System;

namespace Monitor.ComponentModel.ObjectModel
{
    public class GenericCallback : IGenericCallback
    {
        private readonly Action callback;

        public GenericCallback(Action callback)
        {
            this.callback = callback;
        }

        /// <summary>
        /// No null check is made at construction, so a null callback fails only when Invoke runs.
        /// </summary>
        public void Invoke()
        {
            this.callback();
        }
    }

    public class GenericCallback<T> : IGenericCallback
    {
        /// <summary>
        /// For a reference type only the reference is stored, so changes made to the object before
        /// Invoke are still visible to the callback.
        /// </summary>
        private readonly T argument;
        private readonly Action<T> callback;

        public GenericCallback(T argument, Action<T> callback)
        {
            this.argument = argument;
            this.callback = callback;
        }

        public void Invoke()
        {
            this.callback(argument);
        }
    }

    public class GenericCallback<T1, T2> : IGenericCallback
    {
        private readonly T1 arg1;
        private readonly T2 arg2;
        private readonly Action<T1, T2> callback;

        public GenericCallback(T1 arg1, T2 arg2, Action<T1, T2> callback)
        {
            this.arg1 = arg1;
            this.arg2 = arg2;
            this.callback = callback;
        }

        public void Invoke()
        {
             callback.Invoke(arg1, arg2);
        }
    }

    public class GenericCallback<T1, T2, T3> : IGenericCallback
    {
        private readonly T1 arg1;
        private readonly T2 arg2;
        private readonly T3 arg3;
        private readonly Action<T1, T2, T3> callback;

        public GenericCallback(T1 arg1, T2 arg2, T3 arg3, Action<T1, T2, T3> callback)
        {
            this.arg1 = arg1;
            this.arg2 = arg2;
            this.arg3 = arg3;
            this.callback = callback;
        }

        public void Invoke()
        {
             callback.Invoke(arg1, arg2, arg3);
        }
    }

    public class GenericCallback<T1, T2, T3, T4> : IGenericCallback
    {
        private readonly T1 arg1;
        private readonly T2 arg2;
        private readonly T3 arg3;
        /// <summary>
        /// This variant takes a Func whose last type parameter T4 is the return type, so only three
        /// arguments are stored; Invoke discards the result.
        /// </summary>
        private readonly Func<T1, T2, T3, T4> callback;

        public GenericCallback(T1 arg1, T2 arg2, T3 arg3, Func<T1, T2, T3, T4> callback)
        {
            this.arg1 = arg1;
            this.arg2 = arg2;
            this.arg3 = arg3;
            this.callback = callback;
        }

        public void Invoke()
        {
             callback.Invoke(arg1, arg2, arg3);
        }
    }
}
