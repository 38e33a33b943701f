/*
 * Carries the object involved in an ObjectPool registration or unregistration; the pool uses this
 * type for both events.
 */
using System;

namespace Monitor.ComponentModel.ObjectModel
{
    public class ObjectPoolEventArgs<T> : EventArgs
    {
        private T newObject;

        public ObjectPoolEventArgs(T newObject)
        {
            this.newObject = newObject;
        }

        public T Object
        {
            get
            {
                return newObject;
            }
        }
    }
}
