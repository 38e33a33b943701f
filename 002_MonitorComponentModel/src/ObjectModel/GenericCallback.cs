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

        public void Invoke()
        {
            this.callback();
        }
    }

    public class GenericCallback<T> : IGenericCallback
    {
        /// <summary>
        /// Captured once at construction and passed unchanged on every Invoke.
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
            // A null callback throws NullReferenceException here, not in the constructor.
            this.callback(argument);
        }
    }
}
