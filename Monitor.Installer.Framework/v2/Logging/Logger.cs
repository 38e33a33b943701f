/*
 * Writes entries as "[Error] message [json]" or "[Info] message [json]" to a shared file logger,
 * serializing the data argument with Json.NET. Errors are always written, and Info entries only
 * when the level is Info. Exceptions become Error entries with the exception as data.
 */
using System;
using Monitor.ComponentModel.Utils;
using Newtonsoft.Json;

namespace Monitor.Installer.Framework.v2.Logging;

public class Logger : ILogger
{
    private readonly LogLevel logLevel;
    private readonly ISimpleFileLogger subject;

    public LogLevel LogLevel => logLevel;

    public Logger(ISimpleFileLogger subject, LogLevel logLevel)
    {
        this.subject = subject;
        this.logLevel = logLevel;
    }

    public void Error(string message)
    {
        // Passing string.Empty makes the data part read [""].
        Error(message, string.Empty);
    }

    public void Error(string message, object data)
    {
        subject.Log("[Error] {0} [{1}]", message, JsonConvert.SerializeObject(data));
    }

    public void Info(string message)
    {
        Info(message, string.Empty);
    }

    public void Info(string message, object data)
    {
        if (logLevel == LogLevel.Info)
        {
            subject.Log("[Info] {0} [{1}]", message, JsonConvert.SerializeObject(data));
        }
    }

    public void Exception(Exception exception)
    {
        Error("An exception was thrown", exception);
    }

    public void Exception(Type sender, Exception exception)
    {
        Error(sender.Name + " threw an exception", exception);
    }
}
