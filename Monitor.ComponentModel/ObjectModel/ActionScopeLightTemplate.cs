/*
 * Holds an entering and leaving pair so scopes can be created repeatedly; each ToActionScopeLight
 * call runs the entering action immediately.
 */
using System;

namespace Monitor.ComponentModel.ObjectModel
{
    public class ActionScopeLightTemplate
    {
        private readonly Action entering;
        private readonly Action leaving;

        public ActionScopeLightTemplate(Action entering, Action leaving)
        {
            this.entering = entering;
            this.leaving = leaving;
        }

        public ActionScopeLight ToActionScopeLight()
        {
            return new ActionScopeLight(entering, leaving);
        }
    }
}
