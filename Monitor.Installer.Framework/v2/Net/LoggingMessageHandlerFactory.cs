/*
 * Builds a logging handler around a new HttpClientHandler on each Create call, using a logger
 * taken from the provider at that moment.
 */
using Monitor.Installer.Framework.v2.Logging;

namespace Monitor.Installer.Framework.v2.Net;

public class LoggingMessageHandlerFactory : ILoggingMessageHandlerFactory
{
    private readonly ILoggerProvider loggerProvider;


    public LoggingMessageHandlerFactory(ILoggerProvider loggerProvider)
    {
        this.loggerProvider = loggerProvider;
    }

    public LoggingMessageHandler Create()
    {
        var logger = loggerProvider.Get();
        var innerHandler = new HttpClientHandler();
        return new LoggingMessageHandler(logger, innerHandler);
    }
}
