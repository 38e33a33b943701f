using System;

namespace Monitor.ComponentModel.Utils
{
    /// <summary>
    /// Helper for fluently handling function evaluations, like throwing
    /// exceptions.
    /// </summary>
    public interface IFuncHelper
    {
        /// <summary>
        /// Executes a custom function factory and return its result.
        /// </summary>
        /// <typeparam name="TResult">The type of the function result.</typeparam>
        /// <param name="factory">The function that produces a result.</param>
        /// <returns>The function result.</returns>
        TResult Execute<TResult>(Func<TResult> factory);

        /// <summary>
        /// Executes a custom function factory and return its result.
        /// </summary>
        /// <typeparam name="T">The type of the function argument.</typeparam>
        /// <typeparam name="TResult">The type of the function result.</typeparam>
        /// <param name="factory">The function that produces a result.</param>
        /// <param name="argument">The function argument.</param>
        /// <returns>The function result.</returns>
        TResult Execute<T, TResult>(Func<T, TResult> factory, T argument);
    }
}
