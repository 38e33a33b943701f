/*
 * Completed is zero, making it the default value of this status.
 */
namespace Monitor.Installer.Framework.v2.Pipelining;

public enum StepCompletionStatus
{
    Completed,
    NoAction,
    Error
}
