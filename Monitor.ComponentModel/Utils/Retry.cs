using System;
using System.Threading;
using System.Threading.Tasks;

namespace Monitor.ComponentModel.Utils
{
    /// <summary>
    /// helper to retry actions on failing
    /// </summary>
    public static class Retry
    {
        /// <summary>
        /// executes a task a given count of times or until it succeeds
        /// </summary>
        /// <param name="action">factory for the task to execute. It must return a new task each time it can be run</param>
        /// <param name="exceptionFilter">filter to return true if an exception can be handled and the task should be executed again. otherwise exception will be rethrown</param>
        /// <param name="retries">count of retries</param>
        /// <param name="delay">optional delay for retries</param>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public static async Task<T> ExecuteAsync<T>(Func<Task<T>> action, Func<Exception, bool> exceptionFilter, int retries, TimeSpan delay = default)
        {
            T result;
            do
            {
                // retries counts extra attempts: 2 allows up to 3 calls, and 0 allows one call
                // whose failure is rethrown at once.
                retries--;
                try
                {
                    // action is called on each attempt, so it must produce a fresh task.
                    // Exceptions it throws before returning the task are caught too.
                    result = await action();
                    break;
                }
                catch (Exception ex)
                {
                    // After the last attempt the filter is not consulted. throw; keeps the
                    // original stack trace.
                    if (retries < 0 || !exceptionFilter(ex))
                        throw;
                    
                    // The delay applies only between attempts; zero or negative retries
                    // immediately.
                    if(delay > TimeSpan.Zero)
                        Thread.Sleep(delay);
                
                    continue;
                }
            } while (true);

            return result;
        }
        
        /// <summary>
        /// executes an action a given count of times or until it succeeds
        /// </summary>
        /// <param name="action">action to execute</param>
        /// <param name="exceptionFilter">filter to return true if an exception can be handled and the task should be executed again. otherwise exception will be rethrown</param>
        /// <param name="retries">count of retries</param>
        /// <param name="delay">optional delay for retries</param>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public static T Execute<T>(Func<T> action, Func<Exception, bool> exceptionFilter, int retries, TimeSpan delay = default)
        {
            T result;
            do
            {
                // Same counting as ExecuteAsync: retries = 2 allows up to 3 calls.
                retries--;
                try
                {
                    result = action();
                    break;
                }
                catch (Exception ex)
                {
                    // Exceptions the filter rejects, and any failure once retries run out, are
                    // rethrown unchanged.
                    if (retries < 0 || !exceptionFilter(ex))
                        throw;
                    
                    if(delay > TimeSpan.Zero)
                        Thread.Sleep(delay);
                
                    continue;
                }
            } while (true);

            return result;
        }
    }
}
