/*
 * Lets a caller run an extra action when leaving a context scope. SetCurrent wraps the manager's
 * own scope handle, so disposing the wrapper first runs the action and then disposes the handle.
 */
using System;

namespace Monitor.ComponentModel
{
    public static class ContextmanagerExtensions
    {
        #region Nested type: DisposableActionDecorator
        /// <summary>
        /// The subject is disposed in a finally block, so the wrapped scope is released even when
        /// beforeDispose throws. That exception still propagates afterwards.
        /// </summary>
        private sealed class DisposableActionDecorator : IDisposable
        {
            private readonly Action beforeDispose;
            private readonly IDisposable subject;
            public DisposableActionDecorator(IDisposable subject, Action beforeDispose)
            {
                this.subject = subject;
                this.beforeDispose = beforeDispose;
            }
            public void Dispose()
            {
                try
                {
                    beforeDispose();
                }
                finally
                {
                    subject.Dispose();
                }
            }
        }

        #endregion
        /// <summary>
        /// topLevel is passed unchanged to the manager's own SetCurrent. Dispose the result, for
        /// example with a using block, to end the scope.
        /// </summary>
        public static IDisposable SetCurrent<T>(this IContextManager<T> manager, T context,Action beforeDispose, bool topLevel = false) where T: class
        {
            return new DisposableActionDecorator(manager.SetCurrent(context, topLevel), beforeDispose);
        }
    }
}
