/*
 * Produces a LoggingMessageHandler through a parameterless Create method.
 */
namespace Monitor.Installer.Framework.v2.Net
{
    public interface ILoggingMessageHandlerFactory
    {
        LoggingMessageHandler Create();
    }
}
