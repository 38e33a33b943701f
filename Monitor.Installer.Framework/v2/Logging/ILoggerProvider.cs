/*
 * Supplies an ILogger through a single parameterless Get call.
 */
namespace Monitor.Installer.Framework.v2.Logging;

public interface ILoggerProvider
{
    ILogger Get();
}
