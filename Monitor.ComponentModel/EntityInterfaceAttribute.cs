/*
 * Class attribute naming an interface type, allowed at most once per class and not inherited by
 * subclasses.
 */
using System;

namespace Monitor.ComponentModel
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public class EntityInterfaceAttribute : Attribute
    {
        public Type InterfaceType { get; }

        public EntityInterfaceAttribute(Type interfaceType)
        {
            InterfaceType = interfaceType;
        }
    }
}
