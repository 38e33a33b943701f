using System;

namespace Monitor.ComponentModel
{
    /// <summary>
    /// The exception that is thrown when the data contract is found to be invalid.
    /// </summary>
    public class DataContractValidationException : SystemException
    {
        /// <summary>
        /// The message and inner exception pass straight to SystemException.
        /// </summary>
        public DataContractValidationException()
        {
        }

        public DataContractValidationException(string message) : base(message)
        {
        }

        public DataContractValidationException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
