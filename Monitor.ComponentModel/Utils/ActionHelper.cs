using System;

namespace Monitor.ComponentModel.Utils
{
    /// <summary>
    /// helps perform actions that deal with events functions in a concise C# 5 future friendly way
    /// </summary>
    public class ActionHelper : IActionHelper
    {
        /// <summary>
        /// Executes a method
        /// </summary>
        public IActionHelper Execute(Action action)
        {
            // Each overload returns this so calls can be chained.
            action();
            return this;
        }

        /// <summary>
        /// Executes a generic method that returns a value
        /// and performs a reaction of some kind
        /// </summary>
        public IActionHelper Execute<T>(Func<T> factory, Action<T> reactor)
        {
            // The factory runs before the reactor; an exception from either goes straight to the
            // caller.
            T item = factory();
            reactor(item);
            return this;
        }

        public IActionHelper Execute<T>(Action<T> action, T argument)
        {
            action(argument);
            return this;
        }


        public IActionHelper Execute<T1, T2>(Action<T1, T2> action, T1 arg1, T2 arg2)
        {
            action(arg1, arg2);
            return this;
        }

        /// <summary>
        /// The factory's result is thrown away; only its side effects matter.
        /// </summary>
        public IActionHelper Execute<T1, T2, TResult>(Func<T1, T2, TResult> factory, T1 arg1, T2 arg2)
        {
            factory(arg1, arg2);
            return this;
        }
    }
}
