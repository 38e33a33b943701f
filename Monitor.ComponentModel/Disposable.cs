/*
 * Wraps an Action as an IDisposable. Create builds one, and Dummy is a shared instance whose
 * action does nothing.
 */
using System;

namespace Monitor.ComponentModel
{
    public class Disposable : IDisposable
    {
        private readonly Action action;

        public static IDisposable Dummy { get; } = Create(() => { });

        private Disposable(Action action) { this.action = action; }

        public static IDisposable Create(Action action)
        {
            return new Disposable(action);
        }

        /// <summary>
        /// Runs the action on every call, because nothing records that it has already run.
        /// </summary>
        public void Dispose()
        {
            action();
        }
    }
}
