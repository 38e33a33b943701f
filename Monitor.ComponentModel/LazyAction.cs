/*
 * Runs the wrapped action at most once. invoked is set only after the action returns, so an action
 * that throws runs again on the next Invoke.
 */
using System;

namespace Monitor.ComponentModel
{
    public class LazyAction : ILazyAction
    {
        private readonly Action action;
        private bool invoked;

        public LazyAction(Action action)
        {
            this.action = action;
        }

        public void Invoke()
        {
            if (!invoked)
            {
                action();
                invoked = true;
            }
        }
    }
}
