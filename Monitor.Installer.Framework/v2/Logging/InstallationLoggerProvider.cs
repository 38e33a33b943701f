/*
 * Provides Info-level loggers that write an Installation log under the system temp folder.
 */
namespace Monitor.Installer.Framework.v2.Logging;

public class InstallationLoggerProvider : LoggerProvider
{
    public InstallationLoggerProvider() : base(Path.GetTempPath(), "Installation", LogLevel.Info)
    {
    }
}
