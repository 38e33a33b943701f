/*
 * Static access point for loggers. Until SetLoggerFactory supplies a factory, each GetLogger call
 * returns one shared logger that ignores every message. After that, each call asks the factory for
 * a logger named after the given category.
 */
using System;

namespace Microsoft.Extensions.Logging
{
    public static class LogManager
    {
        private static ILoggerFactory s_loggerFactory;
        private static ILogger s_nullLogger;

        static LogManager()
        {
            s_nullLogger = new NullLogger();
        }

        public static ILogger GetLogger(Type type)
        {
            return GetLogger(type.FullName);
        }

        public static ILogger GetLogger(string loggerName)
        {
            // The field is read once into a local, so a concurrent SetLoggerFactory cannot change
            // it between the null check and the call.
            var factory = s_loggerFactory;
            if (factory != null)
            {
                return factory.CreateLogger(loggerName);
            }

            // A logger handed out before a factory is set stays a null logger; setting the factory
            // later does not replace it.
            return s_nullLogger;
        }

        public static ILogger GetLogger<TCategoryName>()
        {
            return GetLogger(typeof(TCategoryName).FullName);
        }

        public static void SetLoggerFactory(ILoggerFactory loggerFactory)
        {
            LogManager.s_loggerFactory = loggerFactory;
        }

        private class NullLogger : ILogger
        {
            public IDisposable BeginScope<TState>(TState state)
            {
                return null;
            }

            public bool IsEnabled(LogLevel logLevel)
            {
                return false;
            }

            public void Log<TState>(LogLevel logLevel, EventId eventId, TState state, Exception exception, Func<TState, Exception, string> formatter)
            {
            }
        }
    }
}
