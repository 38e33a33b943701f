/*
 * Logging contract with a readable level, error and info messages with optional data, and
 * exception entries with an optional sender type.
 */
using System;

namespace Monitor.Installer.Framework.v2.Logging;

public interface ILogger
{
    LogLevel LogLevel { get; }

    void Error(string message);
    void Error(string message, object data);
    void Info(string message);
    void Info(string message, object data);
    void Exception(Exception exception);
    void Exception(Type sender, Exception exception);
}
