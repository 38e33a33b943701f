/*
 * Owns one SimpleFileLogger per provider, built from a root location and a log name. Each Get
 * wraps it in a new Logger with the provider's level, so all loggers from one provider share that
 * SimpleFileLogger.
 */
using Monitor.ComponentModel;
using Monitor.ComponentModel.Utils;
using Monitor.Installer.Framework.General;

namespace Monitor.Installer.Framework.v2.Logging;

public abstract class LoggerProvider : ILoggerProvider
{
    private readonly ISimpleFileLogger simpleFileLogger;
    private readonly LogLevel logLevel;

    protected LoggerProvider(string relativeRootLocation, string logName, LogLevel logLevel)
    {
        simpleFileLogger = new SimpleFileLogger(relativeRootLocation, logName);
        this.logLevel = logLevel;
    }

    public ILogger Get()
    {
        return new Logger(simpleFileLogger, logLevel);
    }
}
