/*
 * Two log levels; Error is zero and thus the default.
 */
namespace Monitor.Installer.Framework.v2.Logging;

public enum LogLevel
{
    Error = 0,
    Info = 1
}
