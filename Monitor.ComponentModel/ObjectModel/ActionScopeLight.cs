/*
 * Runs an optional entering action on construction and an optional leaving action on Dispose, so a
 * using block brackets code with paired calls; LeaveCore lets subclasses add work after the
 * leaving action.
 */
using System;

namespace Monitor.ComponentModel.ObjectModel
{
    public class ActionScopeLight : IDisposable
    {
        private readonly Action leavingAction;

        public ActionScopeLight()
        {

        }

        public ActionScopeLight(Action enteringAction, Action leavingAction)
        {
            this.leavingAction = leavingAction;

            if (enteringAction != null)
            {
                enteringAction();
            }
        }

        public void Dispose()
        {
            if (leavingAction != null)
            {
                leavingAction();
            }

            LeaveCore();
        }

        protected virtual void LeaveCore()
        {

        }
    }
}
