/*
 * An exception type that carries only a message.
 */
using System;

namespace Monitor.ComponentModel
{
    public class ValueMismatchException : Exception
    {
        public ValueMismatchException(string message) : base(message) { }
    }
}
