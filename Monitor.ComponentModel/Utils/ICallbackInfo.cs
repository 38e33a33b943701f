/*
 * Registers error and success callbacks fluently, each call returning the same interface so the
 * calls can be chained.
 */
using System;

namespace Monitor.ComponentModel.Utils
{
    public interface ICallbackInfo<out T>
    {
        ICallbackInfo<T> OnError(Action<Exception> actionOnError);
        ICallbackInfo<T> OnSuccess(Action<T> actionOnSuccess);
    }
}
