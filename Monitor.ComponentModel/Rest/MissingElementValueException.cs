/*
 * Exception type with the three usual constructors, adding no state or behavior beyond what
 * Exception itself carries.
 */
namespace Monitor.ComponentModel.Rest {
    #region Using Directives

    using System;

    #endregion

    public class MissingElementValueException : Exception {
        public MissingElementValueException() {
        }

        public MissingElementValueException(string message) : base(message) {
        }

        public MissingElementValueException(string message, Exception innerException) : base(message, innerException) {
        }
    }
}
