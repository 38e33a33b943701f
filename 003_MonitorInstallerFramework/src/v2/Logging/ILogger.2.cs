using System;

namespace Monitor.Installer.Framework.v2.Logging;

/// <summary>
/// The overloads that take data attach an object to the message.
/// </summary>
public interface ILogger
{
    LogLevel LogLevel { get; }
    void Error(String message);
    void Error(String message, Object data);
    void Info(String message);
    void Info(String message, Object data);
    void Exception(Exception exception);
    void Exception(Type sender, Exception exception);
}
