/*
 * Runs a delegate on the thread pool and reports its result or exception through handlers. Run
 * first hands a fresh CallbackInfo to the optional callBack, so OnSuccess and OnError are set
 * before Task.Run starts the work. Execute then routes the outcome to whichever handler exists.
 */
using System;
using System.Threading.Tasks;

namespace Monitor.ComponentModel.Utils
{
    public static class AsyncCallbackExecution
    {
        public static void Run<TOut>(Func<TOut> action, Action<ICallbackInfo<TOut>> callBack = null)
        {
            var callInfo = new CallbackInfo<TOut>();
            callBack?.Invoke(callInfo);
            // The task is neither returned nor awaited, so the outcome arrives only through the
            // handlers, on a pool thread.
            Task.Run(() => Execute(action, callInfo));
        }

        public static void Run(System.Action action, Action<ICallbackInfo<object>> callBack = null)
            => Run(AsFunc(action), callBack);

        /// <summary>
        /// Adapts an Action so the void overload reuses the generic path, with null as its result.
        /// </summary>
        private static Func<object> AsFunc(Action action) => () =>
            {
                action();
                return null;
            };

        private static void Execute<T>(Func<T> action, CallbackInfo<T> callback)
        {
            try
            {
                T result = action();
                callback.Complete(result);
            }
            catch (Exception ex)
            {
                // Exceptions thrown by the success handler also land here; with no error handler
                // set, nothing is reported.
                callback.Error(ex);
            }
        }

        private class CallbackInfo<T> : ICallbackInfo<T>
        {
            private Action<Exception> onError;
            private Action<T> onSuccess;

            /// <summary>
            /// Each handler may be set only once; a second call throws InvalidOperationException.
            /// </summary>
            public ICallbackInfo<T> OnError(Action<Exception> actionOnError)
            {
                if (onError != null)
                    throw new InvalidOperationException("OnError is already set");
                onError = actionOnError;
                return this;
            }

            public ICallbackInfo<T> OnSuccess(Action<T> actionOnSuccess)
            {
                if (onSuccess != null)
                    throw new InvalidOperationException("OnSuccess is already set");
                onSuccess = actionOnSuccess;
                return this;
            }

            internal void Error(Exception error)
            {
                if (onError != null)
                    onError(error);
            }

            internal void Complete(T result)
            {
                if (onSuccess != null)
                    onSuccess(result);
            }
        }
    }
}
