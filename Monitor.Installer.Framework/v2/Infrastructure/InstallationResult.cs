/*
 * Success is zero, so an unset result reads as Success.
 */
namespace Monitor.Installer.Framework.v2.Infrastructure;

public enum InstallationResult
{
    Success = 0,

    Failure = 1
}
