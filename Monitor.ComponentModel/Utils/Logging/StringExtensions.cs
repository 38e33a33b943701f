/*
 * Converts configured log-level text to Microsoft.Extensions.Logging levels: known names match
 * case-insensitively through a frozen lookup, numbers 0 to 6 are cast directly, and anything else
 * falls back to Information. ToValidLogLevel turns the result back into the enum's own name.
 */
using System;
using System.Collections.Frozen;
using System.Collections.Generic;

using MSExt = Microsoft.Extensions.Logging;

namespace Monitor.ComponentModel.Utils.Logging;

public static class StringExtensions
{
    /// <summary>
    /// Aliases share levels, so ALL and TRACE give Trace, FATAL and CRITICAL give Critical, and OFF
    /// and NONE give None.
    /// </summary>
    private static readonly FrozenDictionary<string, MSExt.LogLevel> s_logLevelLookup = new[]
    {
        new KeyValuePair<string, MSExt.LogLevel>("ALL", MSExt.LogLevel.Trace),
        new KeyValuePair<string, MSExt.LogLevel>("TRACE", MSExt.LogLevel.Trace),
        new KeyValuePair<string, MSExt.LogLevel>("DEBUG", MSExt.LogLevel.Debug),
        new KeyValuePair<string, MSExt.LogLevel>("INFO", MSExt.LogLevel.Information),
        new KeyValuePair<string, MSExt.LogLevel>("INFORMATION", MSExt.LogLevel.Information),
        new KeyValuePair<string, MSExt.LogLevel>("WARN", MSExt.LogLevel.Warning),
        new KeyValuePair<string, MSExt.LogLevel>("WARNING", MSExt.LogLevel.Warning),
        new KeyValuePair<string, MSExt.LogLevel>("ERROR", MSExt.LogLevel.Error),
        new KeyValuePair<string, MSExt.LogLevel>("FATAL", MSExt.LogLevel.Critical),
        new KeyValuePair<string, MSExt.LogLevel>("CRITICAL", MSExt.LogLevel.Critical),
        new KeyValuePair<string, MSExt.LogLevel>("OFF", MSExt.LogLevel.None),
        new KeyValuePair<string, MSExt.LogLevel>("NONE", MSExt.LogLevel.None),
    }.ToFrozenDictionary(StringComparer.OrdinalIgnoreCase);

    public static MSExt.LogLevel ToLogLevel(this string level)
    {
        if (string.IsNullOrWhiteSpace(level))
        {
            return MSExt.LogLevel.Information;
        }

        if (s_logLevelLookup.TryGetValue(level, out var logLevel))
        {
            return logLevel;
        }

        // Handle numeric values (0 = Trace ... 6 = None)
        if (int.TryParse(level, out var num) && num is >= 0 and <= 6)
        {
            // The 0 to 6 range matches LogLevel values Trace through None, so "3" gives Warning,
            // while "7" or "-1" falls through to Information.
            return (MSExt.LogLevel)num;
        }

        return MSExt.LogLevel.Information;
    }

    public static string ToValidLogLevel(this string level)
    {
        // Blank input returns the literal INFO, while unrecognised text such as "verbose" returns
        // "Information" and "warn" returns "Warning".
        return string.IsNullOrWhiteSpace(level) 
            ? "INFO" 
            : Enum.GetName(level.ToLogLevel());
    }
}
