/*
 * Defines an exception with no data of its own, with the three usual constructors that pass a
 * message and an inner exception on to Exception.
 */
using System;

namespace Monitor.ComponentModel.ObjectModel
{
    public class UserInteractionCancelledException : Exception
    {
        public UserInteractionCancelledException()
        {
            
        }
        public UserInteractionCancelledException(string message) : base(message)
        {
        }

        public UserInteractionCancelledException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
