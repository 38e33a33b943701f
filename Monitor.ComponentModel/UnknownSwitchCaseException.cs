/*
 * Builds exceptions for a switched value that no case handled; the non-generic From lets the
 * compiler infer the value's type.
 */
using System;
using System.Globalization;

namespace Monitor.ComponentModel
{
    public static class UnknownSwitchCaseException
    {
        public static UnknownSwitchCaseException<T> From<T>(T switchedValue)
        {
            return new UnknownSwitchCaseException<T>(switchedValue);
        }
    }

    [Serializable]
    public class UnknownSwitchCaseException<TSwitchedType> : Exception
    {
        /// <summary>
        /// The default message calls switchedValue.GetType(), so a null value throws
        /// NullReferenceException here.
        /// </summary>
        public UnknownSwitchCaseException(TSwitchedType switchedValue)
            : this(switchedValue, string.Format(CultureInfo.InvariantCulture, "Unknown Switch Case [{0}] of type [{1}]", switchedValue, switchedValue.GetType())) { }
        public UnknownSwitchCaseException(TSwitchedType switchedValue, string message)
            : this(switchedValue, message, null) { }
        /// <summary>
        /// The value goes before the text, e.g. 7 gives "7 : Unknown Switch Case [7] of type
        /// [System.Int32]".
        /// </summary>
        public UnknownSwitchCaseException(TSwitchedType switchedValue, string message, Exception innerException)
            : base(string.Concat(switchedValue, " : ", message), innerException) { }
    }
}
