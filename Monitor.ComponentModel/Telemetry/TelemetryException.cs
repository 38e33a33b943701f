/*
 * Exception whose ToString gives only the message, without type name or stack trace.
 */
using System;

namespace Monitor.ComponentModel.Telemetry
{
    public class TelemetryException : Exception
    {
        public TelemetryException(string message) : base(message) { }

        public override string ToString()
        {
            return Message;
        }
    }
}
