using System;

namespace Monitor.ComponentModel.Utils
{
    /// <summary>
    /// helper to execute Func<> like callbacks
    /// </summary>
    public class FuncHelper : IFuncHelper
    {
        /// <summary>
        /// executes the given method
        /// </summary>
        /// <param name="factory">method to execute</param>
        /// <typeparam name="TResult">return type of callback</typeparam>
        /// <returns>result from callback</returns>
        public TResult Execute<TResult>(Func<TResult> factory)
        {
            // Runs synchronously on the calling thread; exceptions from the callback propagate
            // unchanged.
            return factory();
        }

        /// <summary>
        /// Executes the given method passing argument
        /// </summary>
        /// <param name="factory">method to execute</param>
        /// <param name="argument">argument to pass</param>
        /// <typeparam name="T">type of passed argument</typeparam>
        /// <typeparam name="TResult">return type of callback</typeparam>
        /// <returns>result from callback</returns>
        public TResult Execute<T, TResult>(Func<T, TResult> factory, T argument)
        {
            // The argument is passed through as is, including null; exceptions propagate to the
            // caller.
            return factory(argument);
        }
    }
}
