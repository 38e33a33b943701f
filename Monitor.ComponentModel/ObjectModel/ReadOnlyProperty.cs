/*
 * Holds a value that outside code can only read; SetValue is protected, so only derived types such
 * as Property<T> can change it after construction.
 */
using System.Diagnostics;

namespace Monitor.ComponentModel.ObjectModel
{
    [DebuggerDisplay("Property(readonly)={Value}")]
    public class ReadOnlyProperty<T> : IReadOnlyProperty<T>
    {
        private T value;

        public ReadOnlyProperty()
            : this(default(T))
        {
        }

        protected ReadOnlyProperty(T initialValue)
        {
            value = initialValue;
        }

        public T Value
        {
            get { return value; }
        }

        protected void SetValue(T value)
        {
            this.value = value;
        }
    }
}
