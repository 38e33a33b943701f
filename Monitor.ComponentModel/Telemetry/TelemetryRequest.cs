/*
 * Holds an event name and string properties; both are nullable and start null.
 */
using System.Collections.Generic;

namespace Monitor.ComponentModel.Telemetry
{
    public class TelemetryRequest
    {
        public string? EventName { get; set; }
        public IDictionary<string, string>? Properties { get; set; }
    }
}
