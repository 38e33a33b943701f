/*
 * Service control exit codes; the non-negative values match Windows system error codes, while
 * GenericFailure (-1) lies outside that range.
 */
namespace Monitor.Installer.Framework.Service;

public enum ScExitCode
{
    GenericFailure = -1,
    Success = 0,
    AccessIsDenied = 5,
    ServiceDidNotRespond = 1053,
    InvalidAccountNameOrPassword = 1057,
    ServiceDoesNotExist = 1060,
    ServiceNotStarted = 1062,
    LogonFailure = 1069,
    ServiceMarkedForDeletion = 1072,
    ServiceAlreadyExists = 1073
}
