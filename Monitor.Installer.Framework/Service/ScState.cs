/*
 * Service states; Error is -1, and no member has the value 0.
 */
namespace Monitor.Installer.Framework.Service;

public enum ScState
{
    Error = -1,
    Stopped = 1,
    StartPending = 2,
    StopPending = 3,
    Running = 4,
    ContinuePending = 5,
    PausePending = 6,
    Paused = 7,
}
